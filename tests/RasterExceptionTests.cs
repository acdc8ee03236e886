/*
 * Checks the exception ThrowSdeException raises for an error code, for an unknown code and for a
 * message text.
 */
using VeldeRia.STRasterUtil;
using Xunit;

namespace Tests
{
	public class RasterExceptionTests
	{
		[Fact]
		public void ThrowSdeException_names_only_the_missing_column_code()
		{
			// The missing-column code gives the not-installed text with the code appended, while
			// -1 below gets a generic text without a number.
			var missing = Assert.Throws<st_exception.ESRIRasterException>(() => st_exception.ThrowSdeException(st_exception._SE_RASTERCOLUMN_NOEXIST));
			Assert.Equal("ST_Raster type is not installed :-226", missing.Message);
			var other = Assert.Throws<st_exception.ESRIRasterException>(() => st_exception.ThrowSdeException(-1));
			Assert.Equal("Unknown error", other.Message);
			var text = Assert.Throws<st_exception.ESRIRasterException>(() => st_exception.ThrowSdeException("bad"));
			Assert.Equal("bad", text.Message);
		}
	}
}
