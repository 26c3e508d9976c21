/*
 * Kinds of layer element, numbered upward from eUnknown as zero, so eNormal is 1.
 */
namespace ArcManagedFBX
{
	namespace Types
	{
		public enum ELayerType
		{
			eUnknown = 0,
			eNormal,
			eBiNormal,
			eTangent,
			eMaterial,
			ePolygonGroup,
			eUV,
			eVertexColor,
			eSmoothing,
			eVertexCrease,
			eEdgeCrease,
			eHole,
			eUserData,
			eVisibility
		}
	}
}
