/*
 * Wraps one SF_oS_PROFILE_OUT_2Byte instance. Each call of __SF_oS_MOTION_VendorOUT_2Byte copies
 * Activate, S_AxisID and S_VendorOUT_2Byte into it, together with the fixed values 1 for
 * S_ProfileID and 20 for S_FunctionSetID. It then runs the nested block and copies its Ready,
 * Error and DiagCode back out. __coldstart puts both this block and the nested one into their
 * starting values.
 */
using System;
using AsInternal;

public class SF_oS_MOTION_VendorOUT_2Byte
{
	[__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
	public Boolean Activate;
	[__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
	public Int16 S_AxisID;
	[__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
	public Byte S_Instance_ID;
	[__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
	public Int16 S_VendorOUT_2Byte;
	[__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
	public Boolean Ready;
	[__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
	public Boolean Error;
	[__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
	public UInt16 DiagCode;
	[__FieldAttribute(FieldType.Var, 0, 0, 0, false)]
	public Int32 FirstCall;
	/// <summary>
	/// The nested block is created along with this instance, so each instance of this class drives
	/// its own nested block.
	/// </summary>
	[__FieldAttribute(FieldType.FunctionBlock, 500, 196, 0, false)]
	public SF_oS_PROFILE_OUT_2Byte SF_oS_PROFILE_OUT_2Byte_2 = new SF_oS_PROFILE_OUT_2Byte();
	[__FieldAttribute(FieldType.Constant, 0, 0, 0, false)]
	public static Boolean __CONST_BOOL_0;
	[__FieldAttribute(FieldType.Constant, 0, 0, 0, false)]
	public static Int32 __CONST_DINT_0;
	[__FieldAttribute(FieldType.Constant, 0, 0, 0, false)]
	public static Byte __CONST_SAFEBYTE_0;
	[__FieldAttribute(FieldType.Constant, 1, 0, 0, false)]
	public static Byte __CONST_SAFEBYTE_1 = 1;
	[__FieldAttribute(FieldType.Constant, 20, 0, 0, false)]
	public static Byte __CONST_SAFEBYTE_20 = 20;
	[__FieldAttribute(FieldType.Constant, -1, 0, 0, false)]
	public static Int16 __CONST_SAFEINT_MINUS_1 = -1;
	[__FieldAttribute(FieldType.Constant, 0, 0, 0, false)]
	public static Int16 __CONST_SAFEINT_0;
	[__FieldAttribute(FieldType.Constant, 0, 0, 0, false)]
	public static UInt16 __CONST_WORD_0;

	/// <summary>
	/// Sets every input, output and FirstCall to its constant default, with S_AxisID starting at -1
	/// instead of 0. It then resets the nested block too.
	/// </summary>
	public void __coldstart()
	{
		this.Activate = __CONST_BOOL_0;
		this.DiagCode = __CONST_WORD_0;
		this.Error = __CONST_BOOL_0;
		this.FirstCall = __CONST_DINT_0;
		this.Ready = __CONST_BOOL_0;
		this.S_AxisID = __CONST_SAFEINT_MINUS_1;
		this.S_Instance_ID = __CONST_SAFEBYTE_0;
		this.S_VendorOUT_2Byte = __CONST_SAFEINT_0;
		this.SF_oS_PROFILE_OUT_2Byte_2.__coldstart();
	}

	public void __SF_oS_MOTION_VendorOUT_2Byte()
	{
		this.SF_oS_PROFILE_OUT_2Byte_2.Activate = this.Activate;
		this.SF_oS_PROFILE_OUT_2Byte_2.S_ProfileID = __CONST_SAFEBYTE_1;
		this.SF_oS_PROFILE_OUT_2Byte_2.S_InstanceID = this.S_AxisID;
		this.SF_oS_PROFILE_OUT_2Byte_2.S_FunctionSetID = __CONST_SAFEBYTE_20;
		this.SF_oS_PROFILE_OUT_2Byte_2.S_VendorOUT_2Byte = this.S_VendorOUT_2Byte;
		// All inputs are written before this call and outputs are read after it. Reading them
		// first would return the values left from the previous call.
		this.SF_oS_PROFILE_OUT_2Byte_2.__SF_oS_PROFILE_OUT_2Byte();
		this.Ready = this.SF_oS_PROFILE_OUT_2Byte_2.Ready;
		this.Error = this.SF_oS_PROFILE_OUT_2Byte_2.Error;
		this.DiagCode = this.SF_oS_PROFILE_OUT_2Byte_2.DiagCode;
	}
}
