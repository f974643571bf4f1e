/*
 * Reuses the focal-change module unchanged except for its name value.
 */
namespace Lormebex.Moszna {
  public class ZmianaNajadrzaDataModule : ZmianaJadraDataModule {
    public ZmianaNajadrzaDataModule() {
      name = "ZmianaNajadrza";
    }
  }
}
