/*
 * Checks the wrapped integer vector types: element access including a fourth element W, copying,
 * ordering, compound operators that return views of the receiver, dot products that wrap in the
 * element type, lengths, angles, cross products and normalising.
 */
using System;
using PolyVoxCore;
using Xunit;

public class VectorTests {
  [Fact]
  public void ConstructsReadsAndWritesElements() {
    using var v = new Vector3DUint16(1, 2);
    Assert.Equal(new ushort[] { 1, 2, 0, 0 }, new[] { v.getX(), v.getY(), v.getZ(), v.getW() });
    v.setElements(7, 8, 9);
    v.setElement(3, 10);
    v.setX(11);
    // setElements filled x, y and z with 7, 8 and 9, setElement(3, 10) set W to 10, and setX then
    // replaced the 7 with 11.
    Assert.Equal(new ushort[] { 11, 8, 9, 10 }, new[] { v.getElement(0), v.getElement(1), v.getElement(2), v.getElement(3) });

    using var copy = new Vector3DUint16(v);
    v.setY(0);
    Assert.Equal(8, copy.getY());
    Assert.False(copy.equals(v));
    Assert.True(copy.equals(new Vector3DUint16(11, 8, 9, 10)));
  }

  [Fact]
  public void LessThanOrdersByXThenYThenZThenW() {
    using var a = new Vector3DInt8(1, 5, 5, 5);
    using var b = new Vector3DInt8(2, 0, 0, 0);
    using var c = new Vector3DInt8(1, 5, 5, 6);
    Assert.True(a.lessThan(b));
    Assert.False(b.lessThan(a));
    Assert.True(a.lessThan(c));
    Assert.False(a.lessThan(new Vector3DInt8(1, 5, 5, 5)));
    // Ordering compares x first as a signed value, so −1 < 1 decides the result before the larger
    // later elements are looked at.
    Assert.True(new Vector3DInt8(-1, 9, 9).lessThan(a));
  }

  [Fact]
  public void CompoundOperatorsChangeThisVectorAndReturnABorrowedView() {
    using var v = new Vector3DUint32(10, 20, 30);
    Vector3DUint32 sum = v.additionAssignment(new Vector3DUint32(1, 2, 3));
    v.setZ(100);
    Assert.Equal(100u, sum.getZ());
    sum.Dispose();
    Assert.Equal(11u, v.getX());

    v.subtractionAssignment(new Vector3DUint32(1, 2, 0));
    v.multiplicationAssignment(new Vector3DUint32(2, 3, 1, 5));
    v.divisionAssignment(new Vector3DUint32(5, 6, 10, 1));
    // Trace: (11,22,100,0) − (1,2,0) = (10,20,100,0); then × (2,3,1,5) = (20,60,100,0); then ÷
    // (5,6,10,1) = (4,10,10,0).
    Assert.True(v.equals(new Vector3DUint32(4, 10, 10)));
    v.multiplicationAssignment(3u).divisionAssignment(2u);
    Assert.True(v.equals(new Vector3DUint32(6, 15, 15)));
    Assert.Equal(6u, v.assignment(new Vector3DUint32(6, 0, 0)).getX());
    Assert.Equal(0u, v.getY());
  }

  [Fact]
  public void DotProductWrapsInTheElementType() {
    using var u = new Vector3DUint8(10, 10, 10);
    // 10·10 × 3 = 300, which wraps to 300 − 256 = 44 in a byte. It also gives 44 in a signed byte,
    // or −44 for the negated vector.
    Assert.Equal((byte)44, u.dot(new Vector3DUint8(10, 10, 10)));
    using var s = new Vector3DInt8(10, 10, 10);
    Assert.Equal((sbyte)44, s.dot(new Vector3DInt8(10, 10, 10)));
    Assert.Equal((sbyte)-44, s.dot(new Vector3DInt8(-10, -10, -10)));
  }

  [Fact]
  public void MeasuresCrossesAndNormalises() {
    using var v = new Vector3DInt8(3, 4, 0);
    Assert.Equal(25.0, v.lengthSquared());
    Assert.Equal(5.0, v.length());
    Assert.Equal(Math.PI / 2, new Vector3DInt8(1, 0, 0).angleTo(new Vector3DInt8(0, 7, 0)), 9);
    Assert.Equal(Math.Acos(3.0 / 5), v.angleTo(new Vector3DInt8(1, 0, 0)), 9);

    using var cross = new Vector3DInt8(1, 0, 0).cross(new Vector3DInt8(0, 1, 0));
    Assert.True(cross.equals(new Vector3DInt8(0, 0, 1)));

    using var n = new Vector3DUint16(0, 9, 0);
    n.normalise();
    // Normalising with integer elements still turns (0,9,0) into the unit vector (0,1,0).
    Assert.True(n.equals(new Vector3DUint16(0, 1, 0)));
  }
}
