/*
 * Wraps a native document as a collection: GetFBXDocument reinterprets the pointer the base class
 * keeps, and Dispose only defers to the base.
 */
namespace ArcManagedFBX
{

public unsafe class FBXDocument : FBXCollection
{
	public FBXDocument()
		: base()
	{
	}

	protected override void Dispose(bool disposing)
	{
		base.Dispose(disposing);
	}

	internal FBXDocument(fbxsdk.FbxDocument* instance)
		: base((fbxsdk.FbxCollection*)instance)
	{
	}

	internal fbxsdk.FbxDocument* GetFBXDocument() { return (fbxsdk.FbxDocument*)m_NativeObject; }
}

}
