/*
 * Builds two charges that point at each other, both by object and by index, and places a charge in
 * 2D and 3D. It then prints some enum choices and a snapshot's fade time. Last, it copies a
 * MeshGroup into unmanaged memory and prints the bytes that the native side would receive.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Oculus.Spatializer.Propagation;
using UnityEngine;

// Each charge's placed object; the lists are allocated before the links go in.
plab_charge placed0 = new plab_charge(), placed1 = new plab_charge();
// Each entry in _connectedIndexes names the same charge as the entry at that position in
// _connectedCharges. The printout's equality checks confirm that the two lists agree.
var first = new struct_charge { _index = 0, _connectedCharges = new List<plab_charge> { placed1 }, _connectedIndexes = new[] { 1 } };
var second = new struct_charge { _index = 1, _connectedCharges = new List<plab_charge> { placed0 }, _connectedIndexes = new[] { 0 } };
Console.WriteLine($"charge 0 links charge {first._connectedIndexes[0]} ({first._connectedCharges[0] == placed1}), charge 1 links charge {second._connectedIndexes[0]} ({second._connectedCharges[0] == placed0})");

// The 2D point (2, 3) becomes (2, 0, 3) in 3D, so the 2D y value moves to z and y stays at 0.
var placed = new struct_chargeNew { _position = new Vector3 { x = 2, y = 3 }, _position3d = new Vector3 { x = 2, y = 0, z = 3 } };
Console.WriteLine($"2D at ({placed._position.x}, {placed._position.y}), 3D at ({placed._position3d.x}, {placed._position3d.y}, {placed._position3d.z})");

Console.WriteLine($"{ViewMode.view3D}, {ChargeMode.connectCharges}, {ChargeType.ANFO}, {DetonatorLocation.BottomTop}");
var snapshot = new ReflectionSnapshot { fadeTime = 0.5f };
Console.WriteLine($"snapshot fades in {snapshot.fadeTime} s");

var group = new MeshGroup { indexOffset = 6, faceCount = 2, faceType = FaceType.QUADS, material = 77 };
// Marshal.SizeOf measures the unmanaged layout, not the managed one.
var bytes = new byte[Marshal.SizeOf<MeshGroup>()];
IntPtr block = Marshal.AllocHGlobal(bytes.Length);
// The last argument is false because the new block has no old contents to free.
Marshal.StructureToPtr(group, block, false);
Marshal.Copy(block, bytes, 0, bytes.Length);
Marshal.FreeHGlobal(block);
// With 8-byte pointers this prints 28 dash-separated hex bytes.
Console.WriteLine($"MeshGroup for the kernel: {BitConverter.ToString(bytes)}");
