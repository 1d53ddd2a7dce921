// Stand-ins: AsInternal for the block compiler's runtime support, and SafeOutputImage for the
// safe drives' output image, the device side: the last 2-byte value written under each
// (profile ID, instance ID, function set ID).
using System;
using System.Collections.Generic;

namespace AsInternal
{
	public enum FieldType { Input, Output, Var, FunctionBlock, Constant }

	public class __FieldAttribute : Attribute
	{
		public __FieldAttribute(FieldType type, Int32 value, Int32 offset, Int32 size, Boolean retain)
		{
		}
	}
}

public static class SafeOutputImage
{
	public static readonly Dictionary<(Byte, Int16, Byte), Int16> Values = new Dictionary<(Byte, Int16, Byte), Int16>();
}
