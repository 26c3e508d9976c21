/*
 * Root of the wrapper hierarchy, holding a native emitter pointer that only the internal
 * constructor sets; disposal releases nothing.
 */
using System;

namespace ArcManagedFBX
{

public unsafe class FBXEmitter : IDisposable
{
	public FBXEmitter()
	{
	}

	protected virtual void Dispose(bool disposing)
	{
	}

	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
	}

	protected fbxsdk.FbxEmitter* m_NativeEmitter;

	internal FBXEmitter(fbxsdk.FbxEmitter* instance)
	{
		m_NativeEmitter = instance;
	}
}

}
