/*
 * Checks that FBXStatus keeps, reports and clears a code. Also checks that the framework accepts a
 * file starting with the binary FBX header, rejects other content and reports missing files,
 * raising FBXException with the importer's message.
 */
using System.IO;
using System.Text;
using ArcManagedFBX.Exceptions;
using ArcManagedFBX.Framework;
using ArcManagedFBX.Types;
using Xunit;

namespace ArcManagedFBX.Tests
{
	public class StatusAndFrameworkTests
	{
		[Fact]
		public void StatusKeepsAndClearsItsCode()
		{
			FBXStatus status = new FBXStatus();
			status.SetCode(EStatusCode.eInvalidFile);

			Assert.True(status.Error());
			Assert.Equal(EStatusCode.eInvalidFile, status.GetCode());
			Assert.NotEmpty(status.GetErrorString());
			Assert.False(status.op_Equality(new FBXStatus()));

			status.Clear();
			Assert.Equal(EStatusCode.eSuccess, status.GetCode());
		}

		[Fact]
		public void InitializeLoadsTheFileItWasGiven()
		{
			string path = Path.GetTempFileName();
			// Only the 21-byte binary header is written, with no content after it.
			File.WriteAllBytes(path, Encoding.ASCII.GetBytes("Kaydara FBX Binary  \0"));
			ArcFBXFramework framework = new ArcFBXFramework(path);
			framework.Initialize();
			framework.Destroy();

			File.WriteAllText(path, "Kaydara");
			Assert.Throws<FBXException>(() => new ArcFBXFramework(path).Initialize());
			File.Delete(path);
		}

		[Fact]
		public void LoadFileThrowsTheImportersError()
		{
			ArcFBXFramework framework = new ArcFBXFramework();
			framework.Initialize();
			string path = Path.GetTempFileName();

			// GetTempFileName creates an empty file, so the path exists but has no FBX header.
			Assert.Contains("Not an FBX file", Assert.Throws<FBXException>(() => framework.LoadFile(path)).Message);
			File.Delete(path);
			// Once the file is deleted, the same path fails the existence check first and gives a
			// different message.
			Assert.Contains("File not found", Assert.Throws<FBXException>(() => framework.LoadFile(path)).Message);
			framework.Destroy();
		}
	}
}
