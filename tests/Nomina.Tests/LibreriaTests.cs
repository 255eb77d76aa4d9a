using Xunit;

namespace Nomina.Tests
{
    public class LibreriaTests
    {
        private readonly nomina.Program p = new nomina.Program();

        [Fact]
        public void MontoLetraEscribeLaParteEnteraYLosCentavos()
        {
            Assert.Equal("MIL DOSCIENTOS TREINTA Y CUATRO CON 50/100", p.montoletra(1234.5m));
        }
    }
}
