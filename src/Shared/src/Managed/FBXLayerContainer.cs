/*
 * Wraps a native layer container, a node attribute whose layers are counted, fetched, created and
 * cleared by forwarding to the native object cast from the stored pointer.
 */
namespace ArcManagedFBX
{

public unsafe class FBXLayerContainer : FBXNodeAttribute
{
	internal static sbyte* ClassName;

	internal FBXLayerContainer(fbxsdk.FbxLayerContainer* instance)
		: base((fbxsdk.FbxNodeAttribute*)instance)
	{
		m_NativeObject = (fbxsdk.FbxObject*)instance;
	}

	public FBXLayerContainer()
		: base()
	{
	}

	protected override void Dispose(bool disposing)
	{
		base.Dispose(disposing);
	}

	/// <summary>
	/// The managed ELayerType is cast straight to the native element type, so both enums must share
	/// numeric values.
	/// </summary>
	internal int GetLayerCount(ArcManagedFBX.Types.ELayerType type, bool uvCount)
	{
		return GetFBXLayerContainer()->GetLayerCount((fbxsdk.FbxLayerElement.EType)type, uvCount);
	}

	internal int GetLayerCount()
	{
		return GetFBXLayerContainer()->GetLayerCount();
	}

	internal FBXLayer GetLayer(int index, ArcManagedFBX.Types.ELayerType type, bool isUV)
	{
		// Each call returns a new FBXLayer around the native layer pointer; no wrapper is cached.
		return new FBXLayer(GetFBXLayerContainer()->GetLayer(index, (fbxsdk.FbxLayerElement.EType)type, isUV));
	}

	internal FBXLayer GetLayer(int index)
	{
		return new FBXLayer();
	}

	internal int CreateLayer()
	{
		return GetFBXLayerContainer()->CreateLayer();
	}

	internal void ClearLayers()
	{
		GetFBXLayerContainer()->ClearLayers();
	}

	internal fbxsdk.FbxLayerContainer* GetFBXLayerContainer() { return (fbxsdk.FbxLayerContainer*)m_NativeObject; }
}
}
