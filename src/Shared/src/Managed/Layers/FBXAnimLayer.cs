/*
 * Wraps a native animation layer as a collection: Create makes one inside a container object, and
 * Reset forwards to the native layer.
 */
namespace ArcManagedFBX
{
	namespace Layers
	{
		public unsafe class FBXAnimLayer : FBXCollection
		{
			public static FBXAnimLayer Create(FBXObject container, System.String name)
			{
				return new FBXAnimLayer(fbxsdk.FbxAnimLayer.Create(container.GetFBXObject(), ArcManagedFBX.Utility.StringHelper.ToNative(name)));
			}

			public FBXAnimLayer()
				: base()
			{
			}

			protected override void Dispose(bool disposing)
			{
				base.Dispose(disposing);
			}

			public void Reset()
			{
				GetFBXAnimLayer()->Reset();
			}

			internal static sbyte* ClassName;

			/// <summary>
			/// The base constructor leaves the pointer null, so it is stored here directly.
			/// </summary>
			internal FBXAnimLayer(fbxsdk.FbxAnimLayer* instance)
				: base()
			{
				m_NativeObject = (fbxsdk.FbxObject*)instance;
			}

			internal fbxsdk.FbxAnimLayer* GetFBXAnimLayer() { return (fbxsdk.FbxAnimLayer*)m_NativeObject; }
		}
	}
}
