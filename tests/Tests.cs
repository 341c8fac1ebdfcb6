/*
 * Checks that MeshGroup marshals to a layout of pointer-sized fields with a 4-byte face type and
 * no padding. It also checks that the charge and choice types are marked Serializable, while
 * ReflectionSnapshot is not.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using Oculus.Spatializer.Propagation;
using Xunit;

public class Tests
{
    [Fact]
    public void MeshGroupReachesTheKernelPacked()
    {
        int p = IntPtr.Size;
        // With 8-byte pointers this is 28: three pointer-sized fields plus the 4-byte face type,
        // with no padding at the end.
        Assert.Equal(3 * p + 4, Marshal.SizeOf<MeshGroup>());
        // If the attribute is missing, ?. yields null and the check fails.
        Assert.Equal(UnmanagedType.U4, typeof(MeshGroup).GetField("faceType").GetCustomAttribute<MarshalAsAttribute>()?.Value);
        var group = new MeshGroup { indexOffset = 6, faceCount = 2, faceType = FaceType.QUADS, material = 77 };
        IntPtr block = Marshal.AllocHGlobal(Marshal.SizeOf<MeshGroup>());
        try
        {
            Marshal.StructureToPtr(group, block, false);
            Assert.Equal(6, (long)Marshal.ReadIntPtr(block, 0));
            Assert.Equal(2, (long)Marshal.ReadIntPtr(block, p));
            // FaceType.QUADS is written as the 4-byte value 1.
            Assert.Equal(1, Marshal.ReadInt32(block, 2 * p));
            // material starts right after the 4-byte faceType, at 2p+4 rather than 3p, which shows
            // the fields are packed.
            Assert.Equal(77, (long)Marshal.ReadIntPtr(block, 2 * p + 4));
        }
        finally
        {
            // Freeing the block in finally means a failed assertion does not leak it.
            Marshal.FreeHGlobal(block);
        }
    }

    [Fact]
    public void UnitySavesChargesAndChoicesButNotTheSnapshot()
    {
        // Type.IsSerializable is always true for enums, so the attribute itself is read.
        foreach (var type in new[] { typeof(struct_charge), typeof(struct_chargeNew), typeof(ViewMode),
            typeof(ChargeMode), typeof(ChargeType), typeof(DetonatorLocation) })
            Assert.True(type.IsDefined(typeof(SerializableAttribute)), type.Name);
        Assert.False(typeof(ReflectionSnapshot).IsDefined(typeof(SerializableAttribute)));
    }
}
