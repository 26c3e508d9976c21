/*
 * Key-base wrapper that adds nothing to FBXObject beyond disposal chaining.
 */
namespace ArcManagedFBX
{ 
public class FBXAnimCurveKeyBase : FBXObject
{
	public FBXAnimCurveKeyBase()
		: base()
	{

	}

	protected override void Dispose(bool disposing)
	{
		base.Dispose(disposing);
	}
}
}
