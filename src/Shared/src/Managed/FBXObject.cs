/*
 * Wraps a native FBX object pointer and forwards queries and edits to it: names, flags, unique ID,
 * owning document and scene, references and source connections. Most members return fresh wrappers
 * around the native results, but the manager wrapper is created once and cached. Subclasses reach
 * the pointer through m_NativeObject and cast it to their own native type.
 */
using System;
using System.Runtime.InteropServices;

namespace ArcManagedFBX
{
	public unsafe class FBXObject : FBXEmitter
	{
		public static FBXObject Create(FBXObject container, System.String name)
		{
			// The name is converted through the shared StringHelper context, which keeps the ANSI
			// copy after this call returns.
			return new FBXObject(fbxsdk.FbxObject.Create(container.GetFBXObject(), ArcManagedFBX.Utility.StringHelper.ToNative(name)));
		}

		public FBXObject(FBXManager managerInstance, String objectName)
		{
			m_NativeObject = null;
		}

		public FBXObject()
		{
			m_NativeObject = null;
		}

		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

		public FBXManager GetManager()
		{
			// Only this member checks for a missing native object; the others dereference
			// m_NativeObject directly.
			if (m_NativeObject == null)
			{
				throw new Exception("The native object that this FBXObject wraps is null. Check and try again.");
			}

			// Built on the first call and reused, so later calls return the same FBXManager
			// instance.
			if (m_ManagerInstance == null)
			{
				m_ManagerInstance = new FBXManager(m_NativeObject->GetFbxManager());
			}

			return m_ManagerInstance;
		}

		public FBXDocument GetDocument()
		{
			// Each call creates a new wrapper; unlike the manager, nothing is cached here.
			return new FBXDocument(m_NativeObject->GetDocument());
		}

		public FBXDocument GetRootDocument()
		{
			return new FBXDocument(m_NativeObject->GetRootDocument());
		}

		public FBXScene GetScene()
		{
			return new FBXScene(m_NativeObject->GetScene());
		}

		public void SetAllObjectFlags(uint flags)
		{
			m_NativeObject->SetAllObjectFlags(flags);
		}

		public uint GetAllObjectFlags()
		{
			return m_NativeObject->GetAllObjectFlags();
		}

		public int GetReferencedByCount()
		{
			return m_NativeObject->GetReferencedByCount();
		}

		public FBXObject GetReferencedBy(int index)
		{
			return new FBXObject(m_NativeObject->GetReferencedBy(index));
		}

		public void ResetProperties()
		{
			m_NativeObject->ResetProperties();
		}

		/// <summary>
		/// An omitted recursive argument takes the default value false.
		/// </summary>
		public void Destroy([Optional] bool recursive)
		{
			m_NativeObject->Destroy(recursive);
		}

		public String GetInitialName()
		{
			return ArcManagedFBX.Utility.StringHelper.ToManaged(m_NativeObject->GetInitialName());
		}

		public String GetName()
		{
			return new String(m_NativeObject->GetName());
		}

		public void SetName(String name)
		{
			m_NativeObject->SetName(ArcManagedFBX.Utility.StringHelper.ToNative(name));
		}

		public ulong GetUniqueID()
		{
			return m_NativeObject->GetUniqueID();
		}

		/// <summary>
		/// ObjectType is built through its parameterless constructor and then pointed at the source
		/// object at index, so any FBXObject subclass can be requested; the native type is not
		/// checked.
		/// </summary>
		public ObjectType GetSrcObject<ObjectType>(int index) where ObjectType : FBXObject, new()
		{
			ObjectType new_instance = new ObjectType();
			new_instance.SetInstance(m_NativeObject->GetSrcObject(index));
			return new_instance;
		}

		public bool IsConnectedSrcObject(FBXObject other)
		{
			return m_NativeObject->IsConnectedSrcObject(other.m_NativeObject);
		}

		public bool DisconnectSrcObject(FBXObject other)
		{
			return m_NativeObject->DisconnectSrcObject(other.m_NativeObject);
		}

		protected void SetInstance(fbxsdk.FbxObject* nativeObjectInstance)
		{
			m_NativeObject = nativeObjectInstance;
		}

		internal FBXObject(fbxsdk.FbxObject* instance)
			: base()
		{
			m_NativeObject = instance;
		}

		internal fbxsdk.FbxObject* GetFBXObject() { return m_NativeObject; }

		/// <summary>
		/// Null after the public constructors; it is set by the internal constructor, by
		/// SetInstance, or by subclasses.
		/// </summary>
		protected fbxsdk.FbxObject* m_NativeObject;
		protected FBXManager m_ManagerInstance;
	}
}
