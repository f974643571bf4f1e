namespace Lormebex.Moszna
{
	/// <summary>
	/// Zmiana ogniskowa najądrza: the same form as ZmianaJadra.
	/// </summary>
	public class ZmianaNajadrza : ZmianaJadra
	{
	}
}
