using System;

namespace ArcManagedFBX
{
namespace Utility
{
public partial class StringHelper
{
	public static unsafe String ToManaged(sbyte* input)
	{
		InitContext();
		sbyte* nameChars = input;
		sbyte* nameCharstmp = input;
		while (*nameCharstmp != 0) nameCharstmp++;
		int nameLength = (int)(nameCharstmp - nameChars);

		return System.Runtime.InteropServices.Marshal.PtrToStringAnsi((IntPtr)nameChars, nameLength);
	}

	public static unsafe sbyte* ToNative(String input)
	{
		InitContext();
		return CONTEXT.marshal_as(input);
	}

	public static void InitContext()
	{
		if (CONTEXT == null)
		{
			CONTEXT = new msclr.interop.marshal_context();
		}
	}

	private static msclr.interop.marshal_context CONTEXT;
}
}
}
