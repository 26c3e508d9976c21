/*
 * Loads an FBX file into a native scene. Initialize creates the manager, attaches IO settings and
 * creates an empty scene, then imports the file given to the constructor, if there is one.
 * LoadFile can also be called directly, but only after Initialize, since it uses all three native
 * objects.
 */
using System;
using ArcManagedFBX.Exceptions;

namespace ArcManagedFBX
{
	namespace Framework
	{
		public unsafe class ArcFBXFramework : IDisposable
		{
			public ArcFBXFramework(string fileName)
			{
				// A null or empty name leaves m_Filename null, so Initialize skips loading.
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
				m_Manager = fbxsdk.FbxManager.Create();
				m_IOSettings = fbxsdk.FbxIOSettings.Create(m_Manager, ArcManagedFBX.Utility.StringHelper.ToNative("IOSRoot"));
				m_Manager->SetIOSettings(m_IOSettings);
				m_Scene = fbxsdk.FbxScene.Create(m_Manager, ArcManagedFBX.Utility.StringHelper.ToNative(""));

				if (m_Filename != null)
				{
					LoadFile(m_Filename);
				}
			}

			public void LoadFile(string fileName)
			{
				fbxsdk.FbxImporter* importer = fbxsdk.FbxImporter.Create(m_Manager, ArcManagedFBX.Utility.StringHelper.ToNative(""));

				if (!importer->Initialize(ArcManagedFBX.Utility.StringHelper.ToNative(fileName), -1, m_IOSettings))
				{
					// The error text is read before the importer is destroyed, since the status
					// comes from the importer.
					String error = new FBXStatus(importer->GetStatus()).GetErrorString();
					importer->Destroy();
					// Passing the text as the argument to "{0}" keeps any braces in it from being
					// read as format items.
					throw new FBXException("{0}", error);
				}

				importer->Import(m_Scene);
				importer->Destroy();
			}

			public void Destroy()
			{
				m_Manager->Destroy();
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
