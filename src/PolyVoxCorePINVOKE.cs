/*
 * Declares the native entry points of the PolyVoxCore library for the wrapper classes, and holds a
 * per-thread slot for exceptions raised during native calls. Each instance entry takes the wrapped
 * object as a HandleRef named self and takes numbers by value. Constructors return a raw IntPtr,
 * which a wrapper such as Material8 stores and later passes to the matching delete entry. The
 * static constructor registers the null-argument callback before any extern here can be reached.
 * That callback writes into SWIGPendingException, whose Retrieve returns the stored exception and
 * clears it in one step.
 */
namespace PolyVoxCore {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Every native call of the wrappers, one declaration each. The native side reports a null
/// wrapper argument through a callback registered here when the class loads; the callback records
/// an ArgumentNullException, which the wrappers rethrow once the call returns.
/// </summary>
class PolyVoxCorePINVOKE {

  /// <summary>
  /// Holds at most one exception per thread. There is no queue, so a wrapper must Retrieve after
  /// each native call, or a later Set will silently replace the earlier exception.
  /// </summary>
  public class SWIGPendingException {
    /// <summary>
    /// Each thread gets its own copy of this field, starting at null. An exception recorded while
    /// one thread is inside a native call is therefore visible only to that thread, and calls
    /// running on other threads at the same moment do not see it.
    /// </summary>
    [ThreadStatic]
    private static Exception pendingException;

    /// <summary>
    /// Stays true from Set until Retrieve, so checking Pending alone never clears the slot.
    /// </summary>
    public static bool Pending {
      get { return pendingException != null; }
    }

    /// <summary>
    /// Overwrites without combining. If native code reported two null arguments during one call,
    /// only the second exception would remain to be rethrown.
    /// </summary>
    public static void Set(Exception e) {
      pendingException = e;
    }

    /// <summary>
    /// Reads the exception and then clears the slot, so the next native call on this thread starts
    /// with nothing pending. When nothing was set, this returns null.
    /// </summary>
    public static Exception Retrieve() {
      Exception e = pendingException;
      pendingException = null;
      return e;
    }
  }

  /// <summary>
  /// Has no UnmanagedFunctionPointer attribute, so the platform's default calling convention and
  /// default string marshalling apply to the message that native code passes in.
  /// </summary>
  delegate void ArgumentNullCallback(string message);

  // Kept in a static field so that the delegate outlives every native call that may use it.
  static readonly ArgumentNullCallback argumentNullCallback = message => SWIGPendingException.Set(new ArgumentNullException(message));

  /// <summary>
  /// The library name carries no extension, and the runtime adds the platform's usual one when
  /// loading it. With no EntryPoint given, each extern binds to the exported symbol spelled exactly
  /// like its method name. Renaming a method therefore breaks it at its first call with
  /// EntryPointNotFoundException, not at compile time.
  /// </summary>
  [DllImport("PolyVoxCore")] static extern void SWIGRegisterArgumentNullCallback(ArgumentNullCallback callback);

  /// <summary>
  /// Runs once, before the first use of any static member of this class, including every extern. If
  /// the library cannot be loaded here, the type initialization fails, and every later use of
  /// PolyVoxCorePINVOKE throws TypeInitializationException.
  /// </summary>
  static PolyVoxCorePINVOKE() {
    SWIGRegisterArgumentNullCallback(argumentNullCallback);
  }

  /// <summary>
  /// The suffix numbers do not follow argument count. For this vector, _0 takes two values, _1
  /// three, _2 four, _3 none, and _4 copies another vector. Each returns an IntPtr to a new native
  /// object, which the caller must wrap and later delete.
  /// </summary>
  [DllImport("PolyVoxCore")] public static extern IntPtr new_Vector3DInt8__SWIG_1(sbyte x, sbyte y, sbyte z);
  [DllImport("PolyVoxCore")] public static extern IntPtr new_Vector3DInt8__SWIG_0(sbyte x, sbyte y);
  [DllImport("PolyVoxCore")] public static extern IntPtr new_Vector3DInt8__SWIG_2(sbyte x, sbyte y, sbyte z, sbyte w);
  /// <summary>
  /// Takes no components at all; whatever the new vector holds is decided on the native side.
  /// </summary>
  [DllImport("PolyVoxCore")] public static extern IntPtr new_Vector3DInt8__SWIG_3();
  /// <summary>
  /// Passing the source as a HandleRef keeps its managed wrapper reachable until the call returns.
  /// Its finalizer cannot then delete the native vector while it is being copied.
  /// </summary>
  [DllImport("PolyVoxCore")] public static extern IntPtr new_Vector3DInt8__SWIG_4(HandleRef vector);
  /// <summary>
  /// Must be called at most once for each owned pointer. The Dispose pattern in Material8 ensures
  /// this by clearing both the ownership flag and the handle first.
  /// </summary>
  [DllImport("PolyVoxCore")] public static extern void delete_Vector3DInt8(HandleRef self);
  /// <summary>
  /// Components come back as sbyte, so each lies in -128..127.
  /// </summary>
  [DllImport("PolyVoxCore")] public static extern sbyte Vector3DInt8_getX(HandleRef self);
  [DllImport("PolyVoxCore")] public static extern sbyte Vector3DInt8_getY(HandleRef self);
  [DllImport("PolyVoxCore")] public static extern sbyte Vector3DInt8_getZ(HandleRef self);
  [DllImport("PolyVoxCore")] public static extern sbyte Vector3DInt8_getW(HandleRef self);
  /// <summary>
  /// The returned IntPtr is never wrapped with ownership by anything shown here, so no delete is
  /// paired with it in this document.
  /// </summary>
  [DllImport("PolyVoxCore")] public static extern IntPtr Vector3DInt8_assignment(HandleRef self, HandleRef rhs);
  /// <summary>
  /// Without a MarshalAs attribute, the bool result is read as a four-byte Win32 BOOL, and any
  /// nonzero value means true. The same applies to every bool return below.
  /// </summary>
  [DllImport("PolyVoxCore")] public static extern bool Vector3DInt8_equals(HandleRef self, HandleRef rhs);
  [DllImport("PolyVoxCore")] public static extern bool Vector3DInt8_lessThan(HandleRef self, HandleRef rhs);
  /// <summary>
  /// The compound forms take self plus a right operand. The _0 variants take another vector by
  /// HandleRef, and the _1 variants take one scalar of the component type.
  /// </summary>
  [DllImport("PolyVoxCore")] public static extern IntPtr Vector3DInt8_additionAssignment(HandleRef self, HandleRef rhs);
  [DllImport("PolyVoxCore")] public static extern IntPtr Vector3DInt8_subtractionAssignment(HandleRef self, HandleRef rhs);
  [DllImport("PolyVoxCore")] public static extern IntPtr Vector3DInt8_multiplicationAssignment__SWIG_0(HandleRef self, HandleRef rhs);
  [DllImport("PolyVoxCore")] public static extern IntPtr Vector3DInt8_divisionAssignment__SWIG_0(HandleRef self, HandleRef rhs);
  [DllImport("PolyVoxCore")] public static extern IntPtr Vector3DInt8_multiplicationAssignment__SWIG_1(HandleRef self, sbyte rhs);
  [DllImport("PolyVoxCore")] public static extern IntPtr Vector3DInt8_divisionAssignment__SWIG_1(HandleRef self, sbyte rhs);
  /// <summary>
  /// The index is a uint, so a C# int must be cast: -1 becomes 4294967295. Any range check happens
  /// only on the native side.
  /// </summary>
  [DllImport("PolyVoxCore")] public static extern sbyte Vector3DInt8_getElement(HandleRef self, uint index);
  [DllImport("PolyVoxCore")] public static extern void Vector3DInt8_setElement(HandleRef self, uint index, sbyte tValue);
  /// <summary>
  /// The setElements overloads differ by count: _0 sets two components, _1 three and _2 four.
  /// </summary>
  [DllImport("PolyVoxCore")] public static extern void Vector3DInt8_setElements__SWIG_0(HandleRef self, sbyte x, sbyte y);
  [DllImport("PolyVoxCore")] public static extern void Vector3DInt8_setElements__SWIG_1(HandleRef self, sbyte x, sbyte y, sbyte z);
  [DllImport("PolyVoxCore")] public static extern void Vector3DInt8_setElements__SWIG_2(HandleRef self, sbyte x, sbyte y, sbyte z, sbyte w);
  [DllImport("PolyVoxCore")] public static extern void Vector3DInt8_setX(HandleRef self, sbyte tX);
  [DllImport("PolyVoxCore")] public static extern void Vector3DInt8_setY(HandleRef self, sbyte tY);
  [DllImport("PolyVoxCore")] public static extern void Vector3DInt8_setZ(HandleRef self, sbyte tZ);
  [DllImport("PolyVoxCore")] public static extern void Vector3DInt8_setW(HandleRef self, sbyte tW);
  /// <summary>
  /// The result is a double even though the components are integers, so fractional lengths survive
  /// the return.
  /// </summary>
  [DllImport("PolyVoxCore")] public static extern double Vector3DInt8_length(HandleRef self);
  [DllImport("PolyVoxCore")] public static extern double Vector3DInt8_lengthSquared(HandleRef self);
  [DllImport("PolyVoxCore")] public static extern double Vector3DInt8_angleTo(HandleRef self, HandleRef vector);
  [DllImport("PolyVoxCore")] public static extern IntPtr Vector3DInt8_cross(HandleRef self, HandleRef vector);
  /// <summary>
  /// The result has the component type, so only values in -128..127 can come back through this
  /// signature.
  /// </summary>
  [DllImport("PolyVoxCore")] public static extern sbyte Vector3DInt8_dot(HandleRef self, HandleRef rhs);
  /// <summary>
  /// Returns nothing and acts on self, so callers observe the result only through the getters
  /// afterwards.
  /// </summary>
  [DllImport("PolyVoxCore")] public static extern void Vector3DInt8_normalise(HandleRef self);

  /// <summary>
  /// This group mirrors the Vector3DInt8 entries with byte components in 0..255, and uses the same
  /// suffix numbering for its constructors.
  /// </summary>
  [DllImport("PolyVoxCore")] public static extern IntPtr new_Vector3DUint8__SWIG_1(byte x, byte y, byte z);
  [DllImport("PolyVoxCore")] public static extern IntPtr new_Vector3DUint8__SWIG_0(byte x, byte y);
  [DllImport("PolyVoxCore")] public static extern IntPtr new_Vector3DUint8__SWIG_2(byte x, byte y, byte z, byte w);
  [DllImport("PolyVoxCore")] public static extern IntPtr new_Vector3DUint8__SWIG_3();
  [DllImport("PolyVoxCore")] public static extern IntPtr new_Vector3DUint8__SWIG_4(HandleRef vector);
  [DllImport("PolyVoxCore")] public static extern void delete_Vector3DUint8(HandleRef self);
  [DllImport("PolyVoxCore")] public static extern byte Vector3DUint8_getX(HandleRef self);
  [DllImport("PolyVoxCore")] public static extern byte Vector3DUint8_getY(HandleRef self);
  [DllImport("PolyVoxCore")] public static extern byte Vector3DUint8_getZ(HandleRef self);
  [DllImport("PolyVoxCore")] public static extern byte Vector3DUint8_getW(HandleRef self);
  [DllImport("PolyVoxCore")] public static extern IntPtr Vector3DUint8_assignment(HandleRef self, HandleRef rhs);
  [DllImport("PolyVoxCore")] public static extern bool Vector3DUint8_equals(HandleRef self, HandleRef rhs);
  [DllImport("PolyVoxCore")] public static extern bool Vector3DUint8_lessThan(HandleRef self, HandleRef rhs);
  [DllImport("PolyVoxCore")] public static extern IntPtr Vector3DUint8_additionAssignment(HandleRef self, HandleRef rhs);
  [DllImport("PolyVoxCore")] public static extern IntPtr Vector3DUint8_subtractionAssignment(HandleRef self, HandleRef rhs);
  [DllImport("PolyVoxCore")] public static extern IntPtr Vector3DUint8_multiplicationAssignment__SWIG_0(HandleRef self, HandleRef rhs);
  [DllImport("PolyVoxCore")] public static extern IntPtr Vector3DUint8_divisionAssignment__SWIG_0(HandleRef self, HandleRef rhs);
  /// <summary>
  /// These scalar operands are bytes, so a C# int argument needs an explicit cast before it can be
  /// passed.
  /// </summary>
  [DllImport("PolyVoxCore")] public static extern IntPtr Vector3DUint8_multiplicationAssignment__SWIG_1(HandleRef self, byte rhs);
  [DllImport("PolyVoxCore")] public static extern IntPtr Vector3DUint8_divisionAssignment__SWIG_1(HandleRef self, byte rhs);
  [DllImport("PolyVoxCore")] public static extern byte Vector3DUint8_getElement(HandleRef self, uint index);
  [DllImport("PolyVoxCore")] public static extern void Vector3DUint8_setElement(HandleRef self, uint index, byte tValue);
  [DllImport("PolyVoxCore")] public static extern void Vector3DUint8_setElements__SWIG_0(HandleRef self, byte x, byte y);
  [DllImport("PolyVoxCore")] public static extern void Vector3DUint8_setElements__SWIG_1(HandleRef self, byte x, byte y, byte z);
  [DllImport("PolyVoxCore")] public static extern void Vector3DUint8_setElements__SWIG_2(HandleRef self, byte x, byte y, byte z, byte w);
  [DllImport("PolyVoxCore")] public static extern void Vector3DUint8_setX(HandleRef self, byte tX);
  [DllImport("PolyVoxCore")] public static extern void Vector3DUint8_setY(HandleRef self, byte tY);
  [DllImport("PolyVoxCore")] public static extern void Vector3DUint8_setZ(HandleRef self, byte tZ);
  [DllImport("PolyVoxCore")] public static extern void Vector3DUint8_setW(HandleRef self, byte tW);
  [DllImport("PolyVoxCore")] public static extern double Vector3DUint8_length(HandleRef self);
  [DllImport("PolyVoxCore")] public static extern double Vector3DUint8_lengthSquared(HandleRef self);
  [DllImport("PolyVoxCore")] public static extern double Vector3DUint8_angleTo(HandleRef self, HandleRef vector);
  [DllImport("PolyVoxCore")] public static extern IntPtr Vector3DUint8_cross(HandleRef self, HandleRef vector);
  /// <summary>
  /// The dot result is a byte, limiting returned values to 0..255.
  /// </summary>
  [DllImport("PolyVoxCore")] public static extern byte Vector3DUint8_dot(HandleRef self, HandleRef rhs);
  [DllImport("PolyVoxCore")] public static extern void Vector3DUint8_normalise(HandleRef self);

  /// <summary>
  /// This group has the same shape again, with ushort components in 0..65535.
  /// </summary>
  [DllImport("PolyVoxCore")] public static extern IntPtr new_Vector3DUint16__SWIG_1(ushort x, ushort y, ushort z);
  [DllImport("PolyVoxCore")] public static extern IntPtr new_Vector3DUint16__SWIG_0(ushort x, ushort y);
  [DllImport("PolyVoxCore")] public static extern IntPtr new_Vector3DUint16__SWIG_2(ushort x, ushort y, ushort z, ushort w);
  [DllImport("PolyVoxCore")] public static extern IntPtr new_Vector3DUint16__SWIG_3();
  [DllImport("PolyVoxCore")] public static extern IntPtr new_Vector3DUint16__SWIG_4(HandleRef vector);
  [DllImport("PolyVoxCore")] public static extern void delete_Vector3DUint16(HandleRef self);
  [DllImport("PolyVoxCore")] public static extern ushort Vector3DUint16_getX(HandleRef self);
  [DllImport("PolyVoxCore")] public static extern ushort Vector3DUint16_getY(HandleRef self);
  [DllImport("PolyVoxCore")] public static extern ushort Vector3DUint16_getZ(HandleRef self);
  [DllImport("PolyVoxCore")] public static extern ushort Vector3DUint16_getW(HandleRef self);
  [DllImport("PolyVoxCore")] public static extern IntPtr Vector3DUint16_assignment(HandleRef self, HandleRef rhs);
  [DllImport("PolyVoxCore")] public static extern bool Vector3DUint16_equals(HandleRef self, HandleRef rhs);
  [DllImport("PolyVoxCore")] public static extern bool Vector3DUint16_lessThan(HandleRef self, HandleRef rhs);
  [DllImport("PolyVoxCore")] public static extern IntPtr Vector3DUint16_additionAssignment(HandleRef self, HandleRef rhs);
  [DllImport("PolyVoxCore")] public static extern IntPtr Vector3DUint16_subtractionAssignment(HandleRef self, HandleRef rhs);
  [DllImport("PolyVoxCore")] public static extern IntPtr Vector3DUint16_multiplicationAssignment__SWIG_0(HandleRef self, HandleRef rhs);
  [DllImport("PolyVoxCore")] public static extern IntPtr Vector3DUint16_divisionAssignment__SWIG_0(HandleRef self, HandleRef rhs);
  [DllImport("PolyVoxCore")] public static extern IntPtr Vector3DUint16_multiplicationAssignment__SWIG_1(HandleRef self, ushort rhs);
  [DllImport("PolyVoxCore")] public static extern IntPtr Vector3DUint16_divisionAssignment__SWIG_1(HandleRef self, ushort rhs);
  /// <summary>
  /// The index stays a uint in every vector group, independent of the component type.
  /// </summary>
  [DllImport("PolyVoxCore")] public static extern ushort Vector3DUint16_getElement(HandleRef self, uint index);
  [DllImport("PolyVoxCore")] public static extern void Vector3DUint16_setElement(HandleRef self, uint index, ushort tValue);
  [DllImport("PolyVoxCore")] public static extern void Vector3DUint16_setElements__SWIG_0(HandleRef self, ushort x, ushort y);
  [DllImport("PolyVoxCore")] public static extern void Vector3DUint16_setElements__SWIG_1(HandleRef self, ushort x, ushort y, ushort z);
  [DllImport("PolyVoxCore")] public static extern void Vector3DUint16_setElements__SWIG_2(HandleRef self, ushort x, ushort y, ushort z, ushort w);
  [DllImport("PolyVoxCore")] public static extern void Vector3DUint16_setX(HandleRef self, ushort tX);
  [DllImport("PolyVoxCore")] public static extern void Vector3DUint16_setY(HandleRef self, ushort tY);
  [DllImport("PolyVoxCore")] public static extern void Vector3DUint16_setZ(HandleRef self, ushort tZ);
  [DllImport("PolyVoxCore")] public static extern void Vector3DUint16_setW(HandleRef self, ushort tW);
  [DllImport("PolyVoxCore")] public static extern double Vector3DUint16_length(HandleRef self);
  [DllImport("PolyVoxCore")] public static extern double Vector3DUint16_lengthSquared(HandleRef self);
  [DllImport("PolyVoxCore")] public static extern double Vector3DUint16_angleTo(HandleRef self, HandleRef vector);
  [DllImport("PolyVoxCore")] public static extern IntPtr Vector3DUint16_cross(HandleRef self, HandleRef vector);
  /// <summary>
  /// Returns a ushort, so only values in 0..65535 are representable.
  /// </summary>
  [DllImport("PolyVoxCore")] public static extern ushort Vector3DUint16_dot(HandleRef self, HandleRef rhs);
  [DllImport("PolyVoxCore")] public static extern void Vector3DUint16_normalise(HandleRef self);

  /// <summary>
  /// This group has the same shape with uint components. Here the index and the values share one
  /// type.
  /// </summary>
  [DllImport("PolyVoxCore")] public static extern IntPtr new_Vector3DUint32__SWIG_1(uint x, uint y, uint z);
  [DllImport("PolyVoxCore")] public static extern IntPtr new_Vector3DUint32__SWIG_0(uint x, uint y);
  [DllImport("PolyVoxCore")] public static extern IntPtr new_Vector3DUint32__SWIG_2(uint x, uint y, uint z, uint w);
  [DllImport("PolyVoxCore")] public static extern IntPtr new_Vector3DUint32__SWIG_3();
  [DllImport("PolyVoxCore")] public static extern IntPtr new_Vector3DUint32__SWIG_4(HandleRef vector);
  [DllImport("PolyVoxCore")] public static extern void delete_Vector3DUint32(HandleRef self);
  [DllImport("PolyVoxCore")] public static extern uint Vector3DUint32_getX(HandleRef self);
  [DllImport("PolyVoxCore")] public static extern uint Vector3DUint32_getY(HandleRef self);
  [DllImport("PolyVoxCore")] public static extern uint Vector3DUint32_getZ(HandleRef self);
  [DllImport("PolyVoxCore")] public static extern uint Vector3DUint32_getW(HandleRef self);
  [DllImport("PolyVoxCore")] public static extern IntPtr Vector3DUint32_assignment(HandleRef self, HandleRef rhs);
  [DllImport("PolyVoxCore")] public static extern bool Vector3DUint32_equals(HandleRef self, HandleRef rhs);
  [DllImport("PolyVoxCore")] public static extern bool Vector3DUint32_lessThan(HandleRef self, HandleRef rhs);
  [DllImport("PolyVoxCore")] public static extern IntPtr Vector3DUint32_additionAssignment(HandleRef self, HandleRef rhs);
  [DllImport("PolyVoxCore")] public static extern IntPtr Vector3DUint32_subtractionAssignment(HandleRef self, HandleRef rhs);
  [DllImport("PolyVoxCore")] public static extern IntPtr Vector3DUint32_multiplicationAssignment__SWIG_0(HandleRef self, HandleRef rhs);
  [DllImport("PolyVoxCore")] public static extern IntPtr Vector3DUint32_divisionAssignment__SWIG_0(HandleRef self, HandleRef rhs);
  [DllImport("PolyVoxCore")] public static extern IntPtr Vector3DUint32_multiplicationAssignment__SWIG_1(HandleRef self, uint rhs);
  [DllImport("PolyVoxCore")] public static extern IntPtr Vector3DUint32_divisionAssignment__SWIG_1(HandleRef self, uint rhs);
  [DllImport("PolyVoxCore")] public static extern uint Vector3DUint32_getElement(HandleRef self, uint index);
  [DllImport("PolyVoxCore")] public static extern void Vector3DUint32_setElement(HandleRef self, uint index, uint tValue);
  [DllImport("PolyVoxCore")] public static extern void Vector3DUint32_setElements__SWIG_0(HandleRef self, uint x, uint y);
  [DllImport("PolyVoxCore")] public static extern void Vector3DUint32_setElements__SWIG_1(HandleRef self, uint x, uint y, uint z);
  [DllImport("PolyVoxCore")] public static extern void Vector3DUint32_setElements__SWIG_2(HandleRef self, uint x, uint y, uint z, uint w);
  [DllImport("PolyVoxCore")] public static extern void Vector3DUint32_setX(HandleRef self, uint tX);
  [DllImport("PolyVoxCore")] public static extern void Vector3DUint32_setY(HandleRef self, uint tY);
  [DllImport("PolyVoxCore")] public static extern void Vector3DUint32_setZ(HandleRef self, uint tZ);
  [DllImport("PolyVoxCore")] public static extern void Vector3DUint32_setW(HandleRef self, uint tW);
  [DllImport("PolyVoxCore")] public static extern double Vector3DUint32_length(HandleRef self);
  [DllImport("PolyVoxCore")] public static extern double Vector3DUint32_lengthSquared(HandleRef self);
  [DllImport("PolyVoxCore")] public static extern double Vector3DUint32_angleTo(HandleRef self, HandleRef vector);
  [DllImport("PolyVoxCore")] public static extern IntPtr Vector3DUint32_cross(HandleRef self, HandleRef vector);
  /// <summary>
  /// Returns a uint, so results are limited to 0..4294967295.
  /// </summary>
  [DllImport("PolyVoxCore")] public static extern uint Vector3DUint32_dot(HandleRef self, HandleRef rhs);
  [DllImport("PolyVoxCore")] public static extern void Vector3DUint32_normalise(HandleRef self);

  /// <summary>
  /// Only the three-float constructor, delete and the three getters are declared for this vector.
  /// Through this class, a float vector can be read but not changed.
  /// </summary>
  [DllImport("PolyVoxCore")] public static extern IntPtr new_Vector3DFloat__SWIG_1(float x, float y, float z);
  [DllImport("PolyVoxCore")] public static extern void delete_Vector3DFloat(HandleRef self);
  [DllImport("PolyVoxCore")] public static extern float Vector3DFloat_getX(HandleRef self);
  [DllImport("PolyVoxCore")] public static extern float Vector3DFloat_getY(HandleRef self);
  [DllImport("PolyVoxCore")] public static extern float Vector3DFloat_getZ(HandleRef self);

  /// <summary>
  /// Only construction and deletion are declared. A Vector3DInt32 here serves just to be passed on,
  /// as the Region corners are, and cannot be read back through this class.
  /// </summary>
  [DllImport("PolyVoxCore")] public static extern IntPtr new_Vector3DInt32__SWIG_1(int x, int y, int z);
  [DllImport("PolyVoxCore")] public static extern void delete_Vector3DInt32(HandleRef self);

  /// <summary>
  /// Takes both corners by HandleRef. Example passes (0,0,0) and (31,31,31) for its 32-voxel side,
  /// matching its fill loops, which run from 0 to 31 on each axis.
  /// </summary>
  [DllImport("PolyVoxCore")] public static extern IntPtr new_Region(HandleRef lowerCorner, HandleRef upperCorner);
  [DllImport("PolyVoxCore")] public static extern void delete_Region(HandleRef self);

  /// <summary>
  /// These three are the entries that the Material8 class calls.
  /// </summary>
  [DllImport("PolyVoxCore")] public static extern IntPtr new_Material8(byte material);
  [DllImport("PolyVoxCore")] public static extern void delete_Material8(HandleRef self);
  [DllImport("PolyVoxCore")] public static extern byte Material8_getMaterial(HandleRef self);

  /// <summary>
  /// Two constructors are declared: _0 takes nothing, and _1 takes material and density bytes.
  /// Example sets material 1 + 3*y/32 in integer arithmetic: y = 0..10 gives 1, y = 11..21 gives 2,
  /// and y = 22..31 gives 3.
  /// </summary>
  [DllImport("PolyVoxCore")] public static extern IntPtr new_MaterialDensityPair44__SWIG_0();
  [DllImport("PolyVoxCore")] public static extern IntPtr new_MaterialDensityPair44__SWIG_1(byte uMaterial, byte uDensity);
  [DllImport("PolyVoxCore")] public static extern void delete_MaterialDensityPair44(HandleRef self);
  /// <summary>
  /// Equality and inequality are separate native entries, so neither result is derived from the
  /// other on this side.
  /// </summary>
  [DllImport("PolyVoxCore")] public static extern bool MaterialDensityPair44_equals(HandleRef self, HandleRef rhs);
  [DllImport("PolyVoxCore")] public static extern bool MaterialDensityPair44_notEqualTo(HandleRef self, HandleRef rhs);
  [DllImport("PolyVoxCore")] public static extern byte MaterialDensityPair44_getDensity(HandleRef self);
  [DllImport("PolyVoxCore")] public static extern void MaterialDensityPair44_setDensity(HandleRef self, byte uDensity);
  [DllImport("PolyVoxCore")] public static extern byte MaterialDensityPair44_getMaterial(HandleRef self);
  [DllImport("PolyVoxCore")] public static extern void MaterialDensityPair44_setMaterial(HandleRef self, byte uMaterial);
  /// <summary>
  /// These three take no self argument, so they can be called without any voxel object. Example
  /// uses the max density for every solid voxel it writes.
  /// </summary>
  [DllImport("PolyVoxCore")] public static extern byte MaterialDensityPair44_getMaxDensity();
  [DllImport("PolyVoxCore")] public static extern byte MaterialDensityPair44_getMinDensity();
  [DllImport("PolyVoxCore")] public static extern byte MaterialDensityPair44_getThreshold();

  /// <summary>
  /// The record's two int fields are reached through get and set pairs and have no constructor
  /// arguments.
  /// </summary>
  [DllImport("PolyVoxCore")] public static extern IntPtr new_LodRecord();
  [DllImport("PolyVoxCore")] public static extern void delete_LodRecord(HandleRef self);
  [DllImport("PolyVoxCore")] public static extern int LodRecord_beginIndex_get(HandleRef self);
  [DllImport("PolyVoxCore")] public static extern void LodRecord_beginIndex_set(HandleRef self, int value);
  [DllImport("PolyVoxCore")] public static extern int LodRecord_endIndex_get(HandleRef self);
  [DllImport("PolyVoxCore")] public static extern void LodRecord_endIndex_set(HandleRef self, int value);

  /// <summary>
  /// The material is a float here, not a byte. Position and material each have two get/set pairs:
  /// get/set and _get/_set.
  /// </summary>
  [DllImport("PolyVoxCore")] public static extern IntPtr new_PositionMaterial__SWIG_0();
  [DllImport("PolyVoxCore")] public static extern IntPtr new_PositionMaterial__SWIG_1(HandleRef positionToSet, float materialToSet);
  [DllImport("PolyVoxCore")] public static extern void delete_PositionMaterial(HandleRef self);
  [DllImport("PolyVoxCore")] public static extern IntPtr PositionMaterial_getPosition(HandleRef self);
  [DllImport("PolyVoxCore")] public static extern void PositionMaterial_setPosition(HandleRef self, HandleRef positionToSet);
  [DllImport("PolyVoxCore")] public static extern IntPtr PositionMaterial_position_get(HandleRef self);
  [DllImport("PolyVoxCore")] public static extern void PositionMaterial_position_set(HandleRef self, HandleRef value);
  [DllImport("PolyVoxCore")] public static extern float PositionMaterial_getMaterial(HandleRef self);
  [DllImport("PolyVoxCore")] public static extern void PositionMaterial_setMaterial(HandleRef self, float materialToSet);
  [DllImport("PolyVoxCore")] public static extern float PositionMaterial_material_get(HandleRef self);
  [DllImport("PolyVoxCore")] public static extern void PositionMaterial_material_set(HandleRef self, float value);

  /// <summary>
  /// Three constructors are declared: none, position with material, and position, normal and
  /// material. Position and normal go by HandleRef and the material as a float.
  /// </summary>
  [DllImport("PolyVoxCore")] public static extern IntPtr new_PositionMaterialNormal__SWIG_0();
  [DllImport("PolyVoxCore")] public static extern IntPtr new_PositionMaterialNormal__SWIG_1(HandleRef positionToSet, float materialToSet);
  [DllImport("PolyVoxCore")] public static extern IntPtr new_PositionMaterialNormal__SWIG_2(HandleRef positionToSet, HandleRef normalToSet, float materialToSet);
  [DllImport("PolyVoxCore")] public static extern void delete_PositionMaterialNormal(HandleRef self);
  [DllImport("PolyVoxCore")] public static extern IntPtr PositionMaterialNormal_getPosition(HandleRef self);
  [DllImport("PolyVoxCore")] public static extern void PositionMaterialNormal_setPosition(HandleRef self, HandleRef positionToSet);
  [DllImport("PolyVoxCore")] public static extern IntPtr PositionMaterialNormal_position_get(HandleRef self);
  [DllImport("PolyVoxCore")] public static extern void PositionMaterialNormal_position_set(HandleRef self, HandleRef value);
  [DllImport("PolyVoxCore")] public static extern IntPtr PositionMaterialNormal_getNormal(HandleRef self);
  [DllImport("PolyVoxCore")] public static extern void PositionMaterialNormal_setNormal(HandleRef self, HandleRef normalToSet);
  [DllImport("PolyVoxCore")] public static extern IntPtr PositionMaterialNormal_normal_get(HandleRef self);
  [DllImport("PolyVoxCore")] public static extern void PositionMaterialNormal_normal_set(HandleRef self, HandleRef value);
  [DllImport("PolyVoxCore")] public static extern float PositionMaterialNormal_getMaterial(HandleRef self);
  [DllImport("PolyVoxCore")] public static extern void PositionMaterialNormal_setMaterial(HandleRef self, float materialToSet);
  [DllImport("PolyVoxCore")] public static extern float PositionMaterialNormal_material_get(HandleRef self);
  [DllImport("PolyVoxCore")] public static extern void PositionMaterialNormal_material_set(HandleRef self, float value);

  /// <summary>
  /// Three constructors are declared: a region plus a ushort block side length, a region alone, and
  /// three int sizes.
  /// </summary>
  [DllImport("PolyVoxCore")] public static extern IntPtr new_SimpleVolumeMaterial8__SWIG_0(HandleRef regValid, ushort uBlockSideLength);
  [DllImport("PolyVoxCore")] public static extern IntPtr new_SimpleVolumeMaterial8__SWIG_1(HandleRef regValid);
  [DllImport("PolyVoxCore")] public static extern IntPtr new_SimpleVolumeMaterial8__SWIG_2(int width, int height, int depth);
  [DllImport("PolyVoxCore")] public static extern void delete_SimpleVolumeMaterial8(HandleRef self);
  [DllImport("PolyVoxCore")] public static extern IntPtr SimpleVolumeMaterial8_getBorderValue(HandleRef self);
  [DllImport("PolyVoxCore")] public static extern void SimpleVolumeMaterial8_setBorderValue(HandleRef self, HandleRef tBorder);
  [DllImport("PolyVoxCore")] public static extern IntPtr SimpleVolumeMaterial8_getEnclosingRegion(HandleRef self);
  [DllImport("PolyVoxCore")] public static extern int SimpleVolumeMaterial8_getWidth(HandleRef self);
  [DllImport("PolyVoxCore")] public static extern int SimpleVolumeMaterial8_getHeight(HandleRef self);
  [DllImport("PolyVoxCore")] public static extern int SimpleVolumeMaterial8_getDepth(HandleRef self);
  [DllImport("PolyVoxCore")] public static extern int SimpleVolumeMaterial8_getLongestSideLength(HandleRef self);
  [DllImport("PolyVoxCore")] public static extern int SimpleVolumeMaterial8_getShortestSideLength(HandleRef self);
  [DllImport("PolyVoxCore")] public static extern float SimpleVolumeMaterial8_getDiagonalLength(HandleRef self);
  /// <summary>
  /// Reads a voxel either by three int coordinates or by a position vector. The result comes back
  /// as an IntPtr.
  /// </summary>
  [DllImport("PolyVoxCore")] public static extern IntPtr SimpleVolumeMaterial8_getVoxelAt__SWIG_0(HandleRef self, int uXPos, int uYPos, int uZPos);
  [DllImport("PolyVoxCore")] public static extern IntPtr SimpleVolumeMaterial8_getVoxelAt__SWIG_1(HandleRef self, HandleRef v3dPos);
  /// <summary>
  /// Returns a bool that Example ignores when it fills its volume.
  /// </summary>
  [DllImport("PolyVoxCore")] public static extern bool SimpleVolumeMaterial8_setVoxelAt__SWIG_0(HandleRef self, int uXPos, int uYPos, int uZPos, HandleRef tValue);
  [DllImport("PolyVoxCore")] public static extern bool SimpleVolumeMaterial8_setVoxelAt__SWIG_1(HandleRef self, HandleRef v3dPos, HandleRef tValue);
  /// <summary>
  /// The size comes back as a uint.
  /// </summary>
  [DllImport("PolyVoxCore")] public static extern uint SimpleVolumeMaterial8_calculateSizeInBytes(HandleRef self);
  /// <summary>
  /// Takes a new region and a ushort block side length together.
  /// </summary>
  [DllImport("PolyVoxCore")] public static extern void SimpleVolumeMaterial8_resize(HandleRef self, HandleRef regValidRegion, ushort uBlockSideLength);

  /// <summary>
  /// Repeats the Material8 volume entries for the material-density voxel type. Example builds its
  /// volume from a Region alone.
  /// </summary>
  [DllImport("PolyVoxCore")] public static extern IntPtr new_SimpleVolumeMaterialDensityPair44__SWIG_0(HandleRef regValid, ushort uBlockSideLength);
  [DllImport("PolyVoxCore")] public static extern IntPtr new_SimpleVolumeMaterialDensityPair44__SWIG_1(HandleRef regValid);
  [DllImport("PolyVoxCore")] public static extern IntPtr new_SimpleVolumeMaterialDensityPair44__SWIG_2(int width, int height, int depth);
  [DllImport("PolyVoxCore")] public static extern void delete_SimpleVolumeMaterialDensityPair44(HandleRef self);
  [DllImport("PolyVoxCore")] public static extern IntPtr SimpleVolumeMaterialDensityPair44_getBorderValue(HandleRef self);
  [DllImport("PolyVoxCore")] public static extern void SimpleVolumeMaterialDensityPair44_setBorderValue(HandleRef self, HandleRef tBorder);
  [DllImport("PolyVoxCore")] public static extern IntPtr SimpleVolumeMaterialDensityPair44_getEnclosingRegion(HandleRef self);
  [DllImport("PolyVoxCore")] public static extern int SimpleVolumeMaterialDensityPair44_getWidth(HandleRef self);
  [DllImport("PolyVoxCore")] public static extern int SimpleVolumeMaterialDensityPair44_getHeight(HandleRef self);
  [DllImport("PolyVoxCore")] public static extern int SimpleVolumeMaterialDensityPair44_getDepth(HandleRef self);
  [DllImport("PolyVoxCore")] public static extern int SimpleVolumeMaterialDensityPair44_getLongestSideLength(HandleRef self);
  [DllImport("PolyVoxCore")] public static extern int SimpleVolumeMaterialDensityPair44_getShortestSideLength(HandleRef self);
  [DllImport("PolyVoxCore")] public static extern float SimpleVolumeMaterialDensityPair44_getDiagonalLength(HandleRef self);
  /// <summary>
  /// Coordinates are signed ints, even though the volume's region in Example starts at zero.
  /// </summary>
  [DllImport("PolyVoxCore")] public static extern IntPtr SimpleVolumeMaterialDensityPair44_getVoxelAt__SWIG_0(HandleRef self, int uXPos, int uYPos, int uZPos);
  [DllImport("PolyVoxCore")] public static extern IntPtr SimpleVolumeMaterialDensityPair44_getVoxelAt__SWIG_1(HandleRef self, HandleRef v3dPos);
  /// <summary>
  /// Example calls this for each point closer than 12 to the centre (16,16,16). A point such as
  /// (16,16,4) lies exactly 12 away, so it is left unwritten.
  /// </summary>
  [DllImport("PolyVoxCore")] public static extern bool SimpleVolumeMaterialDensityPair44_setVoxelAt__SWIG_0(HandleRef self, int uXPos, int uYPos, int uZPos, HandleRef tValue);
  [DllImport("PolyVoxCore")] public static extern bool SimpleVolumeMaterialDensityPair44_setVoxelAt__SWIG_1(HandleRef self, HandleRef v3dPos, HandleRef tValue);
  [DllImport("PolyVoxCore")] public static extern uint SimpleVolumeMaterialDensityPair44_calculateSizeInBytes(HandleRef self);
  [DllImport("PolyVoxCore")] public static extern void SimpleVolumeMaterialDensityPair44_resize(HandleRef self, HandleRef regValidRegion, ushort uBlockSideLength);

  /// <summary>
  /// The mesh exposes its vertices and indices only as IntPtr results. These are read through the
  /// PositionMaterialNormalVector and Uint32Vector entries below.
  /// </summary>
  [DllImport("PolyVoxCore")] public static extern IntPtr new_SurfaceMeshPositionMaterialNormal();
  [DllImport("PolyVoxCore")] public static extern void delete_SurfaceMeshPositionMaterialNormal(HandleRef self);
  [DllImport("PolyVoxCore")] public static extern IntPtr SurfaceMeshPositionMaterialNormal_getVertices(HandleRef self);
  [DllImport("PolyVoxCore")] public static extern IntPtr SurfaceMeshPositionMaterialNormal_getIndices(HandleRef self);

  /// <summary>
  /// The size and index are ints. Each item is returned as an IntPtr to a PositionMaterialNormal.
  /// </summary>
  [DllImport("PolyVoxCore")] public static extern void delete_PositionMaterialNormalVector(HandleRef self);
  [DllImport("PolyVoxCore")] public static extern int PositionMaterialNormalVector_size(HandleRef self);
  [DllImport("PolyVoxCore")] public static extern IntPtr PositionMaterialNormalVector_getitem(HandleRef self, int index);

  /// <summary>
  /// Items come back directly as uint values, not as pointers.
  /// </summary>
  [DllImport("PolyVoxCore")] public static extern void delete_Uint32Vector(HandleRef self);
  [DllImport("PolyVoxCore")] public static extern int Uint32Vector_size(HandleRef self);
  [DllImport("PolyVoxCore")] public static extern uint Uint32Vector_getitem(HandleRef self, int index);

  /// <summary>
  /// The volume, region and result mesh are given only here. Execute takes nothing but self, so an
  /// extractor is constructed first and executed afterwards.
  /// </summary>
  [DllImport("PolyVoxCore")] public static extern IntPtr new_SurfaceExtractorSimpleVolumeMaterialDensityPair44(HandleRef volData, HandleRef region, HandleRef result);
  [DllImport("PolyVoxCore")] public static extern void delete_SurfaceExtractorSimpleVolumeMaterialDensityPair44(HandleRef self);
  [DllImport("PolyVoxCore")] public static extern void SurfaceExtractorSimpleVolumeMaterialDensityPair44_execute(HandleRef self);
}

}
