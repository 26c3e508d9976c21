/*
 * Wraps a native deformer: Create makes one inside a container object, and the stored FBXObject
 * pointer is cast back to the deformer type on request.
 */
namespace ArcManagedFBX
{
	public unsafe class FBXDeformer : FBXObject
	{
		/// <summary>
		/// The name is converted through the shared StringHelper context before the native call.
		/// </summary>
		public static FBXDeformer Create(FBXObject container, System.String name)
		{
			return new FBXDeformer(fbxsdk.FbxDeformer.Create(container.GetFBXObject(), ArcManagedFBX.Utility.StringHelper.ToNative(name)));
		}

		internal FBXDeformer(fbxsdk.FbxDeformer* instance)
			: base((fbxsdk.FbxObject*)instance)
		{
		}

		internal fbxsdk.FbxDeformer* GetFBXDeformer() { return (fbxsdk.FbxDeformer*)m_NativeObject; }

		public FBXDeformer()
			: base()
		{
		}

		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

		internal static sbyte* ClassName;
	}
}
