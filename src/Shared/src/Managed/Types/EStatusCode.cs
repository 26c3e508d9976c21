/*
 * Status codes starting with eSuccess as zero, in the same order as FbxStatus.EStatusCode.
 */
namespace ArcManagedFBX
{
	namespace Types
	{
		public enum EStatusCode
		{
			eSuccess = 0,
			eFailure,
			eInsufficientMemory,
			eInvalidParameter,
			eIndexOutOfRange,
			ePasswordError,
			eInvalidFileVersion,
			eInvalidFile
		}
	}
}
