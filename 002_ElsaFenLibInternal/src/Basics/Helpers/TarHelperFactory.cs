/*
 * Factory that builds a new TarHelper for the given file name and logger on each call.
 */
using ElsaFen.LibInternal.Basics.Interfaces.Helper;
using ElsaFen.LibInternal.Basics.Interfaces.LoggingWrapper;

namespace ElsaFen.LibInternal.Basics.Helpers
{
	public class TarHelperFactory : ITarHelperFactory
	{
		public ITarHelper CreateTarHelper(string filename, IMessageLogger logger)
		{
			return new TarHelper(filename, logger);
		}
	}
}
