namespace Lormebex.Moszna
{
	/// <summary>
	/// Dane badania: the framework's page, bound by MainDataModule.
	/// </summary>
	public class Page1 : Lormebex.Common.DaneBadania
	{
	}
}
