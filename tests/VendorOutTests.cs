/*
 * These xUnit tests run the motion block one cycle at a time. They check its outputs, its embedded
 * profile block and the static SafeOutputImage against fixed strings. xUnit builds a new class
 * instance for each test, but the dictionary persists across tests.
 */
using System;
using Xunit;

// One class, so the tests that share the output image run one after another.
public class VendorOutTests
{
	private readonly SF_oS_MOTION_VendorOUT_2Byte block = new SF_oS_MOTION_VendorOUT_2Byte();

	private String Outputs()
	{
		// X4 formatting prints 0x8000 as "8000" and 0 as "0000".
		return $"{this.block.Ready} {this.block.Error} {this.block.DiagCode:X4}";
	}

	[Fact]
	public void ColdStartClearsTheBlockAndTheEmbeddedOne()
	{
		this.block.Activate = true;
		this.block.S_AxisID = 5;
		this.block.S_VendorOUT_2Byte = 77;
		this.block.__SF_oS_MOTION_VendorOUT_2Byte();
		this.block.__coldstart();
		SF_oS_PROFILE_OUT_2Byte profile = this.block.SF_oS_PROFILE_OUT_2Byte_2;
		// A tuple's ToString joins its items as "(a, b, c, d)", so the fourth item is the whole
		// Outputs string.
		Assert.Equal("(False, -1, 0, False False 0000)", (this.block.Activate, this.block.S_AxisID, this.block.S_VendorOUT_2Byte, this.Outputs()).ToString());
		Assert.Equal("(False, 0, -1, 0, 0, False, False, 0)", (profile.Activate, profile.S_ProfileID, profile.S_InstanceID, profile.S_FunctionSetID, profile.S_VendorOUT_2Byte, profile.Ready, profile.Error, profile.DiagCode).ToString());
	}

	[Fact]
	public void ActiveCycleWritesTheValueForTheAxis()
	{
		this.block.__coldstart();
		this.block.Activate = true;
		this.block.S_AxisID = 3;
		this.block.S_VendorOUT_2Byte = 4660;
		this.block.__SF_oS_MOTION_VendorOUT_2Byte();
		Assert.Equal("True False 8000", this.Outputs());
		// The expected key puts the axis ID in the instance position, with profile 1 and function
		// set 20.
		Assert.Equal(4660, SafeOutputImage.Values[(1, 3, 20)]);
	}

	[Fact]
	public void NoAxisIsAnErrorAndInactiveIsIdle()
	{
		// Cold start sets S_AxisID to -1, which is what produces the error here.
		this.block.__coldstart();
		this.block.Activate = true;
		this.block.__SF_oS_MOTION_VendorOUT_2Byte();
		Assert.Equal("True True C001", this.Outputs());
		Assert.False(SafeOutputImage.Values.ContainsKey((1, -1, 20)));

		// Even with a valid axis, an inactive cycle clears every output and writes nothing.
		this.block.Activate = false;
		this.block.S_AxisID = 7;
		this.block.__SF_oS_MOTION_VendorOUT_2Byte();
		Assert.Equal("False False 0000", this.Outputs());
		Assert.False(SafeOutputImage.Values.ContainsKey((1, 7, 20)));
	}
}
