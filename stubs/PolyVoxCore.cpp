// Stand-in for the native PolyVoxCore library, which can't be had here. It is written from the
// calls of the C# wrappers (PolyVoxCorePINVOKE): vectors, voxel values, mesh vertices, volumes and
// the surface extractor, each function exported under the name that the wrappers call. A bool
// result is returned as a 4-byte int, as the C# side marshals it.
#include <algorithm>
#include <cmath>
#include <cstdint>
#include <vector>

namespace {

typedef void (*ArgumentNullCallback)(const char* message);
ArgumentNullCallback argumentNullCallback = nullptr;

// A null wrapper where an object is needed: the C# side records an ArgumentNullException, which
// the wrapper throws once the call returns. The caller then changes nothing.
bool isNull(const void* p, const char* name) {
    if (p == nullptr && argumentNullCallback != nullptr) argumentNullCallback(name);
    return p == nullptr;
}

template <typename T> struct Vector {
    T e[4];
};

// Integer arithmetic in the element type wraps, as the element type does.
template <typename T> T add(T a, T b) { return T(uint64_t(a) + uint64_t(b)); }
template <typename T> T subtract(T a, T b) { return T(uint64_t(a) - uint64_t(b)); }
template <typename T> T multiply(T a, T b) { return T(uint64_t(a) * uint64_t(b)); }
template <typename T> T divide(T a, T b) { return T(a / b); }

template <typename T, T (*op)(T, T)> Vector<T>* apply(Vector<T>* self, const Vector<T>* rhs) {
    if (isNull(rhs, "rhs")) return nullptr;
    for (int i = 0; i < 4; i++) self->e[i] = op(self->e[i], rhs->e[i]);
    return self;
}

template <typename T, T (*op)(T, T)> Vector<T>* applyScalar(Vector<T>* self, T rhs) {
    for (T& x : self->e) x = op(x, rhs);
    return self;
}

template <typename T> double dotDouble(const Vector<T>& a, const Vector<T>& b) {
    double sum = 0;
    for (int i = 0; i < 4; i++) sum += double(a.e[i]) * double(b.e[i]);
    return sum;
}

template <typename T> T dot(const Vector<T>& a, const Vector<T>& b) {
    T sum = 0;
    for (int i = 0; i < 4; i++) sum = add(sum, multiply(a.e[i], b.e[i]));
    return sum;
}

template <typename T> Vector<T>* cross(const Vector<T>& a, const Vector<T>& b) {
    Vector<T> c = {{0, 0, 0, 0}};
    for (int i = 0; i < 3; i++) {
        int j = (i + 1) % 3, k = (i + 2) % 3;
        c.e[i] = subtract(multiply(a.e[j], b.e[k]), multiply(a.e[k], b.e[j]));
    }
    return new Vector<T>(c);
}

template <typename T> void normalise(Vector<T>* self) {
    double length = std::sqrt(dotDouble(*self, *self));
    for (T& x : self->e) x = T(x / length);
}

struct Region {
    Vector<int32_t> lower, upper;
};

struct Material8 {
    uint8_t material;
};

// Material and density each keep 4 bits.
struct MaterialDensityPair44 {
    uint8_t material : 4;
    uint8_t density : 4;
};

const uint8_t minDensity = 0, maxDensity = 15, threshold = (minDensity + maxDensity) / 2;

struct PositionMaterial {
    Vector<float> position;
    float material;
};

struct PositionMaterialNormal {
    Vector<float> position, normal;
    float material;
};

struct LodRecord {
    int beginIndex, endIndex;
};

// Voxels are stored in whole blocks of blockSide on each axis.
template <typename V> struct Volume {
    Region region;
    int stored[3];
    std::vector<V> voxels;
    V border{};

    Volume(const Region& r, int blockSide) { resize(r, blockSide); }

    void resize(const Region& r, int blockSide) {
        region = r;
        for (int i = 0; i < 3; i++) stored[i] = (side(i) + blockSide - 1) / blockSide * blockSide;
        voxels.assign(size_t(stored[0]) * stored[1] * stored[2], V{});
    }

    int side(int axis) const { return region.upper.e[axis] - region.lower.e[axis] + 1; }

    V* find(int x, int y, int z) {
        int p[3] = {x - region.lower.e[0], y - region.lower.e[1], z - region.lower.e[2]};
        for (int i = 0; i < 3; i++) if (p[i] < 0 || p[i] >= side(i)) return nullptr;
        return &voxels[(size_t(p[2]) * stored[1] + p[1]) * stored[0] + p[0]];
    }

    V get(int x, int y, int z) {
        V* v = find(x, y, z);
        return v ? *v : border;
    }

    bool set(int x, int y, int z, const V& value) {
        V* v = find(x, y, z);
        if (v) *v = value;
        return v != nullptr;
    }
};

struct SurfaceMesh {
    std::vector<PositionMaterialNormal> vertices;
    std::vector<uint32_t> indices;
};

struct SurfaceExtractor {
    Volume<MaterialDensityPair44>* volume;
    Region region;
    SurfaceMesh* mesh;

    bool solid(int x, int y, int z) { return volume->get(x, y, z).density > threshold; }

    // One quad for each face of a solid voxel whose neighbour across it is not solid, wound
    // clockwise as seen from outside.
    void execute() {
        mesh->vertices.clear();
        mesh->indices.clear();
        const Vector<int32_t>& lo = region.lower;
        const Vector<int32_t>& hi = region.upper;
        for (int z = lo.e[2]; z <= hi.e[2]; z++)
            for (int y = lo.e[1]; y <= hi.e[1]; y++)
                for (int x = lo.e[0]; x <= hi.e[0]; x++) {
                    if (!solid(x, y, z)) continue;
                    float material = volume->get(x, y, z).material;
                    for (int axis = 0; axis < 3; axis++)
                        for (int sign = -1; sign <= 1; sign += 2) {
                            int d[3] = {0, 0, 0};
                            d[axis] = sign;
                            if (solid(x + d[0], y + d[1], z + d[2])) continue;
                            addQuad(x - lo.e[0], y - lo.e[1], z - lo.e[2], axis, sign, material);
                        }
                }
    }

    void addQuad(int x, int y, int z, int axis, int sign, float material) {
        // u x v is the outward normal.
        int u = (axis + (sign > 0 ? 1 : 2)) % 3, v = (axis + (sign > 0 ? 2 : 1)) % 3;
        const float corner[4][2] = {{-0.5f, -0.5f}, {-0.5f, 0.5f}, {0.5f, 0.5f}, {0.5f, -0.5f}};
        uint32_t first = uint32_t(mesh->vertices.size());
        for (const auto& c : corner) {
            PositionMaterialNormal vertex = {{{float(x), float(y), float(z), 0}}, {{0, 0, 0, 0}}, material};
            vertex.position.e[axis] += 0.5f * sign;
            vertex.position.e[u] += c[0];
            vertex.position.e[v] += c[1];
            vertex.normal.e[axis] = float(sign);
            mesh->vertices.push_back(vertex);
        }
        for (uint32_t i : {0, 1, 2, 0, 2, 3}) mesh->indices.push_back(first + i);
    }
};

}  // namespace

#define EXPORT extern "C" __attribute__((visibility("default")))

EXPORT void SWIGRegisterArgumentNullCallback(ArgumentNullCallback callback) { argumentNullCallback = callback; }

// What every vector wrapper calls.
#define VECTOR(N, T) \
EXPORT Vector<T>* new_##N##__SWIG_1(T x, T y, T z) { return new Vector<T>{{x, y, z, 0}}; } \
EXPORT void delete_##N(Vector<T>* self) { delete self; } \
EXPORT T N##_getX(Vector<T>* self) { return self->e[0]; } \
EXPORT T N##_getY(Vector<T>* self) { return self->e[1]; } \
EXPORT T N##_getZ(Vector<T>* self) { return self->e[2]; }

// The rest of the vector, for the wrappers that offer it all.
#define VECTOR_FULL(N, T) \
VECTOR(N, T) \
EXPORT Vector<T>* new_##N##__SWIG_0(T x, T y) { return new Vector<T>{{x, y, 0, 0}}; } \
EXPORT Vector<T>* new_##N##__SWIG_2(T x, T y, T z, T w) { return new Vector<T>{{x, y, z, w}}; } \
EXPORT Vector<T>* new_##N##__SWIG_3() { return new Vector<T>{{0, 0, 0, 0}}; } \
EXPORT Vector<T>* new_##N##__SWIG_4(Vector<T>* v) { return isNull(v, "vector") ? nullptr : new Vector<T>(*v); } \
EXPORT Vector<T>* N##_assignment(Vector<T>* self, Vector<T>* rhs) { \
    if (isNull(rhs, "rhs")) return nullptr; \
    *self = *rhs; \
    return self; \
} \
EXPORT int N##_equals(Vector<T>* self, Vector<T>* rhs) { return !isNull(rhs, "rhs") && std::equal(self->e, self->e + 4, rhs->e); } \
EXPORT int N##_lessThan(Vector<T>* self, Vector<T>* rhs) { \
    return !isNull(rhs, "rhs") && std::lexicographical_compare(self->e, self->e + 4, rhs->e, rhs->e + 4); \
} \
EXPORT Vector<T>* N##_additionAssignment(Vector<T>* self, Vector<T>* rhs) { return apply<T, add<T>>(self, rhs); } \
EXPORT Vector<T>* N##_subtractionAssignment(Vector<T>* self, Vector<T>* rhs) { return apply<T, subtract<T>>(self, rhs); } \
EXPORT Vector<T>* N##_multiplicationAssignment__SWIG_0(Vector<T>* self, Vector<T>* rhs) { return apply<T, multiply<T>>(self, rhs); } \
EXPORT Vector<T>* N##_divisionAssignment__SWIG_0(Vector<T>* self, Vector<T>* rhs) { return apply<T, divide<T>>(self, rhs); } \
EXPORT Vector<T>* N##_multiplicationAssignment__SWIG_1(Vector<T>* self, T rhs) { return applyScalar<T, multiply<T>>(self, rhs); } \
EXPORT Vector<T>* N##_divisionAssignment__SWIG_1(Vector<T>* self, T rhs) { return applyScalar<T, divide<T>>(self, rhs); } \
EXPORT T N##_getElement(Vector<T>* self, uint32_t index) { return self->e[index]; } \
EXPORT T N##_getW(Vector<T>* self) { return self->e[3]; } \
EXPORT void N##_setElement(Vector<T>* self, uint32_t index, T value) { self->e[index] = value; } \
EXPORT void N##_setElements__SWIG_0(Vector<T>* self, T x, T y) { self->e[0] = x; self->e[1] = y; } \
EXPORT void N##_setElements__SWIG_1(Vector<T>* self, T x, T y, T z) { N##_setElements__SWIG_0(self, x, y); self->e[2] = z; } \
EXPORT void N##_setElements__SWIG_2(Vector<T>* self, T x, T y, T z, T w) { N##_setElements__SWIG_1(self, x, y, z); self->e[3] = w; } \
EXPORT void N##_setX(Vector<T>* self, T value) { self->e[0] = value; } \
EXPORT void N##_setY(Vector<T>* self, T value) { self->e[1] = value; } \
EXPORT void N##_setZ(Vector<T>* self, T value) { self->e[2] = value; } \
EXPORT void N##_setW(Vector<T>* self, T value) { self->e[3] = value; } \
EXPORT double N##_lengthSquared(Vector<T>* self) { return dotDouble(*self, *self); } \
EXPORT double N##_length(Vector<T>* self) { return std::sqrt(dotDouble(*self, *self)); } \
EXPORT double N##_angleTo(Vector<T>* self, Vector<T>* v) { \
    if (isNull(v, "vector")) return 0; \
    return std::acos(dotDouble(*self, *v) / std::sqrt(dotDouble(*self, *self) * dotDouble(*v, *v))); \
} \
EXPORT Vector<T>* N##_cross(Vector<T>* self, Vector<T>* v) { return isNull(v, "vector") ? nullptr : cross(*self, *v); } \
EXPORT T N##_dot(Vector<T>* self, Vector<T>* rhs) { return isNull(rhs, "rhs") ? 0 : dot(*self, *rhs); } \
EXPORT void N##_normalise(Vector<T>* self) { normalise(self); }

VECTOR_FULL(Vector3DInt8, int8_t)
VECTOR_FULL(Vector3DUint8, uint8_t)
VECTOR_FULL(Vector3DUint16, uint16_t)
VECTOR_FULL(Vector3DUint32, uint32_t)
VECTOR(Vector3DFloat, float)
VECTOR(Vector3DInt32, int32_t)

EXPORT Region* new_Region(Vector<int32_t>* lower, Vector<int32_t>* upper) {
    if (isNull(lower, "lowerCorner") || isNull(upper, "upperCorner")) return nullptr;
    return new Region{*lower, *upper};
}
EXPORT void delete_Region(Region* self) { delete self; }

EXPORT Material8* new_Material8(uint8_t material) { return new Material8{material}; }
EXPORT void delete_Material8(Material8* self) { delete self; }
EXPORT uint8_t Material8_getMaterial(Material8* self) { return self->material; }

EXPORT MaterialDensityPair44* new_MaterialDensityPair44__SWIG_0() { return new MaterialDensityPair44{0, 0}; }
EXPORT MaterialDensityPair44* new_MaterialDensityPair44__SWIG_1(uint8_t material, uint8_t density) {
    MaterialDensityPair44* p = new MaterialDensityPair44;
    p->material = material;
    p->density = density;
    return p;
}
EXPORT void delete_MaterialDensityPair44(MaterialDensityPair44* self) { delete self; }
EXPORT int MaterialDensityPair44_equals(MaterialDensityPair44* self, MaterialDensityPair44* rhs) {
    return !isNull(rhs, "rhs") && self->material == rhs->material && self->density == rhs->density;
}
EXPORT int MaterialDensityPair44_notEqualTo(MaterialDensityPair44* self, MaterialDensityPair44* rhs) {
    return !isNull(rhs, "rhs") && !MaterialDensityPair44_equals(self, rhs);
}
EXPORT uint8_t MaterialDensityPair44_getDensity(MaterialDensityPair44* self) { return self->density; }
EXPORT uint8_t MaterialDensityPair44_getMaterial(MaterialDensityPair44* self) { return self->material; }
EXPORT void MaterialDensityPair44_setDensity(MaterialDensityPair44* self, uint8_t density) { self->density = density; }
EXPORT void MaterialDensityPair44_setMaterial(MaterialDensityPair44* self, uint8_t material) { self->material = material; }
EXPORT uint8_t MaterialDensityPair44_getMaxDensity() { return maxDensity; }
EXPORT uint8_t MaterialDensityPair44_getMinDensity() { return minDensity; }
EXPORT uint8_t MaterialDensityPair44_getThreshold() { return threshold; }

EXPORT LodRecord* new_LodRecord() { return new LodRecord{0, 0}; }
EXPORT void delete_LodRecord(LodRecord* self) { delete self; }
EXPORT int LodRecord_beginIndex_get(LodRecord* self) { return self->beginIndex; }
EXPORT void LodRecord_beginIndex_set(LodRecord* self, int value) { self->beginIndex = value; }
EXPORT int LodRecord_endIndex_get(LodRecord* self) { return self->endIndex; }
EXPORT void LodRecord_endIndex_set(LodRecord* self, int value) { self->endIndex = value; }

// A vertex's vector member F: the getter and property return the vertex's own vector; the
// property setter, which the wrapper does not check for an exception, ignores a null vector.
#define VERTEX_VECTOR(N, F, Name) \
EXPORT Vector<float>* N##_get##Name(N* self) { return &self->F; } \
EXPORT void N##_set##Name(N* self, Vector<float>* v) { if (!isNull(v, #F "ToSet")) self->F = *v; } \
EXPORT Vector<float>* N##_##F##_get(N* self) { return &self->F; } \
EXPORT void N##_##F##_set(N* self, Vector<float>* v) { if (v) self->F = *v; }

#define VERTEX(N) \
EXPORT N* new_##N##__SWIG_0() { return new N{}; } \
EXPORT N* new_##N##__SWIG_1(Vector<float>* position, float material) { \
    if (isNull(position, "positionToSet")) return nullptr; \
    N* p = new N{}; \
    p->position = *position; \
    p->material = material; \
    return p; \
} \
EXPORT void delete_##N(N* self) { delete self; } \
EXPORT float N##_getMaterial(N* self) { return self->material; } \
EXPORT void N##_setMaterial(N* self, float material) { self->material = material; } \
EXPORT float N##_material_get(N* self) { return self->material; } \
EXPORT void N##_material_set(N* self, float material) { self->material = material; } \
VERTEX_VECTOR(N, position, Position)

VERTEX(PositionMaterial)
VERTEX(PositionMaterialNormal)
VERTEX_VECTOR(PositionMaterialNormal, normal, Normal)

EXPORT PositionMaterialNormal* new_PositionMaterialNormal__SWIG_2(Vector<float>* position, Vector<float>* normal, float material) {
    if (isNull(position, "positionToSet") || isNull(normal, "normalToSet")) return nullptr;
    return new PositionMaterialNormal{*position, *normal, material};
}

#define VOLUME(N, V) \
EXPORT Volume<V>* new_##N##__SWIG_0(Region* region, uint16_t blockSide) { \
    return isNull(region, "regValid") ? nullptr : new Volume<V>(*region, blockSide); \
} \
EXPORT Volume<V>* new_##N##__SWIG_1(Region* region) { return new_##N##__SWIG_0(region, 32); } \
EXPORT Volume<V>* new_##N##__SWIG_2(int width, int height, int depth) { \
    return new Volume<V>(Region{{{0, 0, 0, 0}}, {{width - 1, height - 1, depth - 1, 0}}}, 32); \
} \
EXPORT void delete_##N(Volume<V>* self) { delete self; } \
EXPORT V* N##_getBorderValue(Volume<V>* self) { return new V(self->border); } \
EXPORT void N##_setBorderValue(Volume<V>* self, V* border) { if (!isNull(border, "tBorder")) self->border = *border; } \
EXPORT Region* N##_getEnclosingRegion(Volume<V>* self) { return new Region(self->region); } \
EXPORT int N##_getWidth(Volume<V>* self) { return self->side(0); } \
EXPORT int N##_getHeight(Volume<V>* self) { return self->side(1); } \
EXPORT int N##_getDepth(Volume<V>* self) { return self->side(2); } \
EXPORT int N##_getLongestSideLength(Volume<V>* self) { return std::max({self->side(0), self->side(1), self->side(2)}); } \
EXPORT int N##_getShortestSideLength(Volume<V>* self) { return std::min({self->side(0), self->side(1), self->side(2)}); } \
EXPORT float N##_getDiagonalLength(Volume<V>* self) { \
    return std::sqrt(float(self->side(0)) * self->side(0) + float(self->side(1)) * self->side(1) + float(self->side(2)) * self->side(2)); \
} \
EXPORT V* N##_getVoxelAt__SWIG_0(Volume<V>* self, int x, int y, int z) { return new V(self->get(x, y, z)); } \
EXPORT V* N##_getVoxelAt__SWIG_1(Volume<V>* self, Vector<int32_t>* p) { \
    return isNull(p, "v3dPos") ? nullptr : new V(self->get(p->e[0], p->e[1], p->e[2])); \
} \
EXPORT int N##_setVoxelAt__SWIG_0(Volume<V>* self, int x, int y, int z, V* value) { \
    return !isNull(value, "tValue") && self->set(x, y, z, *value); \
} \
EXPORT int N##_setVoxelAt__SWIG_1(Volume<V>* self, Vector<int32_t>* p, V* value) { \
    return !isNull(p, "v3dPos") && !isNull(value, "tValue") && self->set(p->e[0], p->e[1], p->e[2], *value); \
} \
EXPORT uint32_t N##_calculateSizeInBytes(Volume<V>* self) { return uint32_t(self->voxels.size() * sizeof(V)); } \
EXPORT void N##_resize(Volume<V>* self, Region* region, uint16_t blockSide) { \
    if (!isNull(region, "regValidRegion")) self->resize(*region, blockSide); \
}

VOLUME(SimpleVolumeMaterial8, Material8)
VOLUME(SimpleVolumeMaterialDensityPair44, MaterialDensityPair44)

EXPORT SurfaceMesh* new_SurfaceMeshPositionMaterialNormal() { return new SurfaceMesh(); }
EXPORT void delete_SurfaceMeshPositionMaterialNormal(SurfaceMesh* self) { delete self; }
EXPORT std::vector<PositionMaterialNormal>* SurfaceMeshPositionMaterialNormal_getVertices(SurfaceMesh* self) { return &self->vertices; }
EXPORT std::vector<uint32_t>* SurfaceMeshPositionMaterialNormal_getIndices(SurfaceMesh* self) { return &self->indices; }

EXPORT void delete_PositionMaterialNormalVector(std::vector<PositionMaterialNormal>* self) { delete self; }
EXPORT int PositionMaterialNormalVector_size(std::vector<PositionMaterialNormal>* self) { return int(self->size()); }
EXPORT PositionMaterialNormal* PositionMaterialNormalVector_getitem(std::vector<PositionMaterialNormal>* self, int index) { return &(*self)[index]; }

EXPORT void delete_Uint32Vector(std::vector<uint32_t>* self) { delete self; }
EXPORT int Uint32Vector_size(std::vector<uint32_t>* self) { return int(self->size()); }
EXPORT uint32_t Uint32Vector_getitem(std::vector<uint32_t>* self, int index) { return (*self)[index]; }

EXPORT SurfaceExtractor* new_SurfaceExtractorSimpleVolumeMaterialDensityPair44(Volume<MaterialDensityPair44>* volume, Region* region, SurfaceMesh* mesh) {
    if (isNull(volume, "volData") || isNull(region, "region") || isNull(mesh, "result")) return nullptr;
    return new SurfaceExtractor{volume, *region, mesh};
}
EXPORT void delete_SurfaceExtractorSimpleVolumeMaterialDensityPair44(SurfaceExtractor* self) { delete self; }
EXPORT void SurfaceExtractorSimpleVolumeMaterialDensityPair44_execute(SurfaceExtractor* self) { self->execute(); }
