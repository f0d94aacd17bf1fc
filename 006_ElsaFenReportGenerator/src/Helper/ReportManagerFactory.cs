using ElsaFen.ReportGenerator.Interfaces;

namespace ElsaFen.ReportGenerator.Helper
{
	/// <summary>
	/// Factory for generating a instance oc ReportManager
	/// This implementation is necessary for be able to use a mockObject for Testing
	/// </summary>
	public delegate IReportManager ReportManagerFactory();
}
