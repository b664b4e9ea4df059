/*
 * Deletes the database file, then checks the service answers IsValidWebService and the file exists
 * afterwards.
 */
using System.IO;
using Xunit;

namespace RFID.Tests
{
	public class CatalogServiceTests
	{
		[Fact]
		public void IsValidWebServiceAnswersOnAFreshDatabase()
		{
			if (File.Exists(Catalog.Database))
				File.Delete(Catalog.Database);
			Assert.True(Catalog.Service().IsValidWebService());
			Assert.True(File.Exists(Catalog.Database));
		}
	}
}
