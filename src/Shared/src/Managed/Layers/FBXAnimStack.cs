/*
 * Wraps a native animation stack as a collection, which Create makes inside a container object.
 */
namespace ArcManagedFBX
{
	namespace Layers
	{
		public unsafe class FBXAnimStack : FBXCollection
		{
			public static FBXAnimStack Create(FBXObject container, System.String name)
			{
				return new FBXAnimStack(fbxsdk.FbxAnimStack.Create(container.GetFBXObject(), ArcManagedFBX.Utility.StringHelper.ToNative(name)));
			}

			public FBXAnimStack()
				: base()
			{
			}

			protected override void Dispose(bool disposing)
			{
				base.Dispose(disposing);
			}

			/// <summary>
			/// The pointer is stored after the parameterless base constructor, which leaves it
			/// null.
			/// </summary>
			internal FBXAnimStack(fbxsdk.FbxAnimStack* instance)
				: base()
			{
				m_NativeObject = (fbxsdk.FbxObject*)instance;
			}

			internal fbxsdk.FbxAnimStack* GetFBXAnimStack() { return (fbxsdk.FbxAnimStack*)m_NativeObject; }

			internal static sbyte* ClassName;
		}
	}
}
