/*
 * Creates a native scene under the given manager, using the name converted by
 * StringHelper.ToNative, and wraps it. GetFBXScene reinterprets the base class's stored pointer as
 * a scene.
 */
namespace ArcManagedFBX
{

public unsafe class FBXScene : FBXDocument
{
	public static FBXScene Create(FBXManager manager, System.String name)
	{
		return new FBXScene(fbxsdk.FbxScene.Create(manager.GetFBXManager(), ArcManagedFBX.Utility.StringHelper.ToNative(name)));
	}

	public FBXScene()
		: base()
	{
	}

	protected override void Dispose(bool disposing)
	{
		base.Dispose(disposing);
	}

	internal FBXScene(fbxsdk.FbxScene* instance)
		: base((fbxsdk.FbxDocument*)instance)
	{
	}

	internal fbxsdk.FbxScene* GetFBXScene() { return (fbxsdk.FbxScene*)m_NativeObject; }
}

}
