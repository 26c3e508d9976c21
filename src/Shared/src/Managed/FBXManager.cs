/*
 * Holds the native manager pointer returned by the native Create; Dispose(bool) is empty, so
 * disposing frees no native memory and only suppresses finalization.
 */
using System;

namespace ArcManagedFBX
{

public unsafe class FBXManager : IDisposable
{
	public static FBXManager Create()
	{
		return new FBXManager(fbxsdk.FbxManager.Create());
	}

	protected virtual void Dispose(bool disposing)
	{
	}

	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
	}

	internal FBXManager(fbxsdk.FbxManager* instance)
	{
		m_NativeInstance = instance;
	}

	internal fbxsdk.FbxManager* GetFBXManager() { return m_NativeInstance; }

	private fbxsdk.FbxManager* m_NativeInstance;
}
}
