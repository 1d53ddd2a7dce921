/*
 * Writes a 2-byte vendor value into the shared SafeOutputImage, keyed by (profile ID, instance ID,
 * function set ID). The write happens only when the block is active and its instance ID is not
 * negative. Status comes back through Ready, Error and DiagCode. Run __coldstart first: without it
 * the instance ID is left at 0, so an active cycle would write instead of flagging an error.
 */
using System;
using AsInternal;

public class SF_oS_PROFILE_OUT_2Byte
{
	[__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
	public Boolean Activate;
	[__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
	public Byte S_ProfileID;
	[__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
	public Int16 S_InstanceID;
	[__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
	public Byte S_FunctionSetID;
	[__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
	public Int16 S_VendorOUT_2Byte;
	[__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
	public Boolean Ready;
	[__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
	public Boolean Error;
	[__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
	public UInt16 DiagCode;

	public void __coldstart()
	{
		this.Activate = false;
		this.S_ProfileID = 0;
		// A value of -1 marks "no instance", so activating the block without an ID gives error
		// 0xC001 instead of a write.
		this.S_InstanceID = -1;
		this.S_FunctionSetID = 0;
		this.S_VendorOUT_2Byte = 0;
		this.Ready = false;
		this.Error = false;
		this.DiagCode = 0;
	}

	public void __SF_oS_PROFILE_OUT_2Byte()
	{
		// Ready only mirrors Activate, so an error cycle reports Ready and Error both true.
		this.Ready = this.Activate;
		this.Error = this.Activate && this.S_InstanceID < 0;
		if (!this.Activate)
		{
			this.DiagCode = 0x0000;
		}
		else if (this.Error)
		{
			this.DiagCode = 0xC001;
		}
		else
		{
			// This overwrites any earlier value under the same key. For example, (1, 3, 20) keeps
			// only the latest value.
			SafeOutputImage.Values[(this.S_ProfileID, this.S_InstanceID, this.S_FunctionSetID)] = this.S_VendorOUT_2Byte;
			this.DiagCode = 0x8000;
		}
	}
}
