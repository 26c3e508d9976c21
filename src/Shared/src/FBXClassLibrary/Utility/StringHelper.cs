/*
 * Converts between managed strings and NUL-terminated ANSI pointers for the native calls, sharing
 * one marshal_context that is created on first use.
 */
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
		sbyte* inputEnd = input;
		while (*inputEnd != 0) inputEnd++;
		int inputLength = (int)(inputEnd - input);

		return System.Runtime.InteropServices.Marshal.PtrToStringAnsi((IntPtr)input, inputLength);
	}

	public static unsafe sbyte* ToNative(String input)
	{
		InitContext();
		// The ANSI copy is owned by the shared context, not the caller, and is freed only when
		// that context is disposed.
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
