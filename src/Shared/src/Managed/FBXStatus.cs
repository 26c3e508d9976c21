/*
 * Wraps a native status record: the public constructor allocates and initialises one in unmanaged
 * memory, while the internal one adopts an existing pointer, such as an importer's status.
 */
using System;

namespace ArcManagedFBX
{

public unsafe class FBXStatus : IDisposable
{
	public FBXStatus()
	{
		m_Instance = (fbxsdk.FbxStatus*)System.Runtime.InteropServices.Marshal.AllocHGlobal(sizeof(fbxsdk.FbxStatus));
		*m_Instance = new fbxsdk.FbxStatus();
	}

	protected virtual void Dispose(bool disposing)
	{
	}

	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
	}

	public void SetCode(Types.EStatusCode code)
	{
		m_Instance->SetCode((fbxsdk.FbxStatus.EStatusCode)code);
	}

	public String GetErrorString()
	{
		return ArcManagedFBX.Utility.StringHelper.ToManaged(m_Instance->GetErrorString());
	}

	public void Clear()
	{
		m_Instance->Clear();
	}

	public Types.EStatusCode GetCode()
	{
		// The native code is cast to the managed EStatusCode, so both enums must number their
		// codes alike.
		return (Types.EStatusCode)m_Instance->GetCode();
	}

	public bool Error()
	{
		return m_Instance->Error();
	}

	public bool op_Equality(FBXStatus rhs)
	{
		// Only the status codes are compared; error strings are ignored.
		return m_Instance->GetCode() == rhs.m_Instance->GetCode();
	}

	internal FBXStatus(fbxsdk.FbxStatus* instance)
	{
		m_Instance = instance;
	}

	internal fbxsdk.FbxStatus* GetInstance() { return m_Instance; }

	private fbxsdk.FbxStatus* m_Instance;
}

}
