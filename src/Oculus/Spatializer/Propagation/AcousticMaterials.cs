using System;
using System.Runtime.InteropServices;
using UnityEngine;

namespace Oculus.Spatializer.Propagation
{
	/// <summary>
	/// Indicates the primitive type that should be used when sending the mesh index buffers to the native
	/// propagation kernel.
	/// </summary>
	public enum FaceType : UInt32
	{
		TRIANGLES = 0,
		QUADS = 1
	}

	/// <summary>
	/// Identifies the acoustic material properties that a mesh group can describe.
	/// </summary>
	public enum MaterialProperty : UInt32
	{
		ABSORPTION = 0,
		TRANSMISSION = 1,
		SCATTERING = 2
	}

	/// <summary>
	/// Mesh group handed to the native propagation kernel. It identifies the range
	/// of the mesh index buffer which defines this group, how its faces are read and its material.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct MeshGroup
	{
		/// <summary>
		/// Measured in indices, not bytes or faces.
		/// </summary>
		public System.UIntPtr indexOffset; // index of the group from the beginning of the index buffer
		public System.UIntPtr faceCount; // how many faces are defined by this group?
		/// <summary>
		/// Marshaled as a 4-byte unsigned value to match the UInt32 enum base.
		/// </summary>
		[MarshalAs(UnmanagedType.U4)]
		public FaceType faceType;
		/// <summary>
		/// Opaque native material handle, passed through unchanged.
		/// </summary>
		public System.IntPtr material;
	};
}
