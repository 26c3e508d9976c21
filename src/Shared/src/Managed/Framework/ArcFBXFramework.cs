using System;

namespace ArcManagedFBX
{
	namespace Framework
	{
		public unsafe class ArcFBXFramework : IDisposable
		{
			public ArcFBXFramework(string fileName)
			{
				if (!string.IsNullOrEmpty(fileName))
				{
					m_Filename = fileName;
				}
			}

			public ArcFBXFramework()
			{
			}

			public void Initialize()
			{
			}

			public void LoadFile(string fileName)
			{
			}

			public void Destroy()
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

			private string m_Filename;

			private fbxsdk.FbxManager* m_Manager;
			private fbxsdk.FbxIOSettings* m_IOSettings;
			private fbxsdk.FbxScene* m_Scene;
		}
	}
}
