/*
 * Holds a native layer pointer that is null after the public constructor and set by the internal
 * one; disposal releases nothing.
 */
using System;

namespace ArcManagedFBX
{

public unsafe class FBXLayer : IDisposable
{
	public FBXLayer()
	{
		m_NativeInstance = null;
	}

	protected virtual void Dispose(bool disposing)
	{
	}

	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
	}

	internal FBXLayer(fbxsdk.FbxLayer* instance)
	{
		m_NativeInstance = instance;
	}

	internal fbxsdk.FbxLayer* m_NativeInstance;
}
}
