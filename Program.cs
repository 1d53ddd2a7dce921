/*
 * Runs one cycle of the motion vendor-output block. Up to two command-line arguments override the
 * cold-start axis ID and the value. It then prints the block's outputs and every output-image
 * entry.
 */
using System;

SF_oS_MOTION_VendorOUT_2Byte block = new SF_oS_MOTION_VendorOUT_2Byte();
block.__coldstart();
// Int16.Parse throws on text that is not a number or lies outside the Int16 range.
block.S_AxisID = args.Length > 0 ? Int16.Parse(args[0]) : block.S_AxisID;
block.S_VendorOUT_2Byte = args.Length > 1 ? Int16.Parse(args[1]) : block.S_VendorOUT_2Byte;
block.Activate = true;
block.__SF_oS_MOTION_VendorOUT_2Byte();
Console.WriteLine($"Ready {block.Ready}, Error {block.Error}, DiagCode 16#{block.DiagCode:X4}");
foreach (var entry in SafeOutputImage.Values)
{
	Console.WriteLine($"profile {entry.Key.Item1}, axis {entry.Key.Item2}, function set {entry.Key.Item3}: {entry.Value}");
}
