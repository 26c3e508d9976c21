// Stand-in for Autodesk's native FBX SDK manager, IO settings and importer (no registry serves the SDK).
// The importer checks that a file is there and is FBX; it does not read the FBX content, as the SDK's readers are not rebuilt.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;

namespace fbxsdk
{
	public unsafe struct FbxManager
	{
		public static FbxManager* Create()
		{
			FbxManager* manager = (FbxManager*)NativeMemory.AllocZeroed((nuint)sizeof(FbxManager));
			manager->m_Objects = GCHandle.ToIntPtr(GCHandle.Alloc(new List<IntPtr>()));
			return manager;
		}

		public void SetIOSettings(FbxIOSettings* settings) { m_IOSettings = settings; }

		public void Destroy()
		{
			while (Objects.Count > 0)
			{
				((FbxObject*)Objects[0])->Destroy(false);
			}
			GCHandle.FromIntPtr(m_Objects).Free();
			NativeMemory.Free(Unsafe.AsPointer(ref this));
		}

		internal List<IntPtr> Objects { get { return (List<IntPtr>)GCHandle.FromIntPtr(m_Objects).Target; } }

		private IntPtr m_Objects;
		private FbxIOSettings* m_IOSettings;
	}

	public unsafe struct FbxIOSettings
	{
		public static FbxIOSettings* Create(FbxManager* manager, sbyte* name)
		{
			return (FbxIOSettings*)FbxObject.New(manager, null, name, sizeof(FbxObject), false);
		}
	}

	public unsafe struct FbxImporter
	{
		public static FbxImporter* Create(FbxManager* manager, sbyte* name)
		{
			return (FbxImporter*)FbxObject.New(manager, null, name, sizeof(FbxImporter), false);
		}

		/// <summary>
		/// This stub ignores fileFormat and settings, unlike the FBX SDK, where they choose the
		/// reader and its import options.
		/// </summary>
		public bool Initialize(sbyte* fileName, int fileFormat, FbxIOSettings* settings)
		{
			String path = new String(fileName);
			if (!File.Exists(path))
			{
				m_Status.SetCode(FbxStatus.EStatusCode.eInvalidFile, "File not found: " + path);
				return false;
			}

			byte[] header = new byte[21];
			using (FileStream stream = File.OpenRead(path))
			{
				stream.ReadAtLeast(header, header.Length, false);
			}
			String text = Encoding.ASCII.GetString(header);
			m_Ready = text == "Kaydara FBX Binary  \0" || text.StartsWith("; FBX");
			if (!m_Ready)
			{
				m_Status.SetCode(FbxStatus.EStatusCode.eInvalidFile, "Not an FBX file: " + path);
			}
			return m_Ready;
		}

		public bool Import(FbxScene* scene) { return m_Ready; }

		public FbxStatus* GetStatus() { return (FbxStatus*)Unsafe.AsPointer(ref m_Status); }

		public void Destroy()
		{
			m_Status.Clear();
			m_Object.Destroy(false);
		}

		private FbxObject m_Object;
		private FbxStatus m_Status;
		private bool m_Ready;
	}

	public unsafe struct FbxStatus
	{
		public enum EStatusCode
		{
			eSuccess = 0,
			eFailure,
			eInsufficientMemory,
			eInvalidParameter,
			eIndexOutOfRange,
			ePasswordError,
			eInvalidFileVersion,
			eInvalidFile
		}

		public void SetCode(EStatusCode code) { SetCode(code, null); }

		public void SetCode(EStatusCode code, String message)
		{
			Marshal.FreeHGlobal((IntPtr)m_Message);
			m_Code = code;
			m_Message = (sbyte*)Marshal.StringToHGlobalAnsi(message);
		}

		public EStatusCode GetCode() { return m_Code; }

		public bool Error() { return m_Code != EStatusCode.eSuccess; }

		public void Clear() { SetCode(EStatusCode.eSuccess); }

		public sbyte* GetErrorString()
		{
			if (m_Message == null)
			{
				m_Message = (sbyte*)Marshal.StringToHGlobalAnsi(m_Code.ToString());
			}
			return m_Message;
		}

		private EStatusCode m_Code;
		private sbyte* m_Message;
	}

	public struct FbxTime
	{
		public void SetSecondDouble(double seconds) { m_Time = (long)(seconds * 46186158000); }

		private long m_Time;
	}
}
