// Stand-in for Autodesk's native FBX SDK object graph (no registry serves the SDK).
// Every object is a block of unmanaged memory that starts with an FbxObject; the other object types are views of it.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace fbxsdk
{
	public unsafe struct FbxObject
	{
		internal static FbxObject* New(FbxManager* manager, FbxObject* container, sbyte* name, int size, bool isDocument)
		{
			FbxObject* instance = (FbxObject*)NativeMemory.AllocZeroed((nuint)size);
			instance->m_Links = GCHandle.ToIntPtr(GCHandle.Alloc(new FbxObjectLinks()));
			instance->m_Manager = manager;
			instance->m_UniqueID = ++s_LastUniqueID;
			instance->m_IsDocument = isDocument;
			instance->SetName(name);
			instance->m_InitialName = instance->m_Name;
			manager->Objects.Add((IntPtr)instance);
			if (container != null)
			{
				container->ConnectSrcObject(instance);
			}
			return instance;
		}

		public static FbxObject* Create(FbxObject* container, sbyte* name)
		{
			return New(container->m_Manager, container, name, sizeof(FbxObject), false);
		}

		public FbxManager* GetFbxManager() { return m_Manager; }

		public sbyte* GetName() { return m_Name; }

		public sbyte* GetInitialName() { return m_InitialName; }

		public void SetName(sbyte* name)
		{
			m_Name = (sbyte*)Marshal.StringToHGlobalAnsi(new String(name));
			Links.m_Names.Add((IntPtr)m_Name);
		}

		public ulong GetUniqueID() { return m_UniqueID; }

		public void SetAllObjectFlags(uint flags) { m_Flags = flags; }

		public uint GetAllObjectFlags() { return m_Flags; }

		// The stand-in models no properties, so there is nothing to reset.
		public void ResetProperties()
		{
		}

		/// <summary>
		/// This stub ignores the connection type, unlike the FBX SDK, which records it with the
		/// connection.
		/// </summary>
		public bool ConnectSrcObject(FbxObject* source, FbxConnection.EType type = FbxConnection.EType.eNone)
		{
			if (!IsConnectedSrcObject(source))
			{
				Links.m_Sources.Add((IntPtr)source);
				source->Links.m_Destinations.Add((IntPtr)Self);
			}
			return true;
		}

		public bool IsConnectedSrcObject(FbxObject* source) { return Links.m_Sources.Contains((IntPtr)source); }

		public bool DisconnectSrcObject(FbxObject* source)
		{
			return Links.m_Sources.Remove((IntPtr)source) && source->Links.m_Destinations.Remove((IntPtr)Self);
		}

		public FbxObject* GetSrcObject(int index)
		{
			List<IntPtr> sources = Links.m_Sources;
			return index >= 0 && index < sources.Count ? (FbxObject*)sources[index] : null;
		}

		public int GetReferencedByCount() { return Links.m_Destinations.Count; }

		public FbxObject* GetReferencedBy(int index) { return (FbxObject*)Links.m_Destinations[index]; }

		public FbxDocument* GetDocument()
		{
			foreach (IntPtr link in Links.m_Destinations)
			{
				FbxObject* destination = (FbxObject*)link;
				FbxDocument* document = destination->m_IsDocument ? (FbxDocument*)destination : destination->GetDocument();
				if (document != null)
				{
					return document;
				}
			}
			return null;
		}

		public FbxDocument* GetRootDocument()
		{
			FbxDocument* root = GetDocument();
			while (root != null && ((FbxObject*)root)->GetDocument() != null)
			{
				root = ((FbxObject*)root)->GetDocument();
			}
			return root;
		}

		// Scenes are the only documents that the stand-in makes.
		public FbxScene* GetScene() { return (FbxScene*)GetDocument(); }

		public void Destroy(bool recursive = false)
		{
			FbxObject* self = Self;
			FbxObjectLinks links = Links;
			while (links.m_Destinations.Count > 0)
			{
				((FbxObject*)links.m_Destinations[0])->DisconnectSrcObject(self);
			}
			while (links.m_Sources.Count > 0)
			{
				FbxObject* source = (FbxObject*)links.m_Sources[0];
				if (recursive)
				{
					source->Destroy(true);
				}
				else
				{
					DisconnectSrcObject(source);
				}
			}
			m_Manager->Objects.Remove((IntPtr)self);
			links.m_Names.ForEach(Marshal.FreeHGlobal);
			GCHandle.FromIntPtr(m_Links).Free();
			NativeMemory.Free(self);
		}

		private FbxObject* Self { get { return (FbxObject*)Unsafe.AsPointer(ref this); } }

		private FbxObjectLinks Links { get { return (FbxObjectLinks)GCHandle.FromIntPtr(m_Links).Target; } }

		private static ulong s_LastUniqueID;

		private IntPtr m_Links;
		private FbxManager* m_Manager;
		private sbyte* m_Name;
		private sbyte* m_InitialName;
		private ulong m_UniqueID;
		private uint m_Flags;
		private bool m_IsDocument;
		internal int m_LayerCount;
	}

	internal class FbxObjectLinks
	{
		internal readonly List<IntPtr> m_Sources = new List<IntPtr>();
		internal readonly List<IntPtr> m_Destinations = new List<IntPtr>();
		internal readonly List<IntPtr> m_Names = new List<IntPtr>();
	}

	public struct FbxConnection
	{
		public enum EType
		{
			eNone = 0
		}
	}

	public struct FbxEmitter
	{
	}

	public struct FbxDocument
	{
	}

	public struct FbxAnimCurve
	{
	}

	public struct FbxAnimCurveBase
	{
	}

	public unsafe struct FbxScene
	{
		public static FbxScene* Create(FbxManager* manager, sbyte* name)
		{
			return (FbxScene*)FbxObject.New(manager, null, name, sizeof(FbxObject), true);
		}
	}

	public unsafe struct FbxCollection
	{
		public static FbxCollection* Create(FbxObject* container, sbyte* name) { return (FbxCollection*)FbxObject.Create(container, name); }
	}

	public unsafe struct FbxAnimStack
	{
		public static FbxAnimStack* Create(FbxObject* container, sbyte* name) { return (FbxAnimStack*)FbxObject.Create(container, name); }
	}

	public unsafe struct FbxAnimCurveNode
	{
		public static FbxAnimCurveNode* Create(FbxObject* container, sbyte* name) { return (FbxAnimCurveNode*)FbxObject.Create(container, name); }
	}

	public unsafe struct FbxDeformer
	{
		public static FbxDeformer* Create(FbxObject* container, sbyte* name) { return (FbxDeformer*)FbxObject.Create(container, name); }
	}

	public unsafe struct FbxAnimLayer
	{
		public static FbxAnimLayer* Create(FbxObject* container, sbyte* name) { return (FbxAnimLayer*)FbxObject.Create(container, name); }

		public void Reset() { m_Object.ResetProperties(); }

		private FbxObject m_Object;
	}

	public unsafe struct FbxNodeAttribute
	{
		public static readonly sbyte* sColor = (sbyte*)Marshal.StringToHGlobalAnsi("Color");

		/// <summary>
		/// This stub counts every destination object, unlike the FBX SDK, which counts only the
		/// nodes the attribute is connected to.
		/// </summary>
		public int GetNodeCount() { return m_Object.GetReferencedByCount(); }

		private FbxObject m_Object;
	}

	// No layer element kinds are modelled, since nothing in the wrapper adds elements: no layer holds one.
	public unsafe struct FbxLayerContainer
	{
		public int CreateLayer() { return m_Object.m_LayerCount++; }

		public int GetLayerCount() { return m_Object.m_LayerCount; }

		public int GetLayerCount(FbxLayerElement.EType type, bool uvCount) { return 0; }

		public FbxLayer* GetLayer(int index, FbxLayerElement.EType type, bool isUV) { return null; }

		public void ClearLayers() { m_Object.m_LayerCount = 0; }

		private FbxObject m_Object;
	}

	public struct FbxLayer
	{
	}

	public struct FbxLayerElement
	{
		public enum EType
		{
			eUnknown = 0
		}
	}
}
