/*
 * Checks the parsing and conversion rules of Varias against fixed inputs and expected results. The
 * tests run under the thread culture the program uses, so the comma is the decimal separator and
 * dates are read day first.
 */
using System.Globalization;
using System.Threading;
using VelsaRa.Clases;
using Xunit;

namespace VelsaRa.Tests
{
    // Reglas puras de Clases/Varias.cs, con la cultura es-AR del programa.
    public class ReglasTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so the culture is set again before every one
        /// of them.
        /// </summary>
        public ReglasTests()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("es-AR");
        }

        [Fact]
        public void EsCUIT_ControlaElDigitoVerificador()
        {
            // The accepted and the first rejected CUIT differ only in the last digit. The third
            // one has one digit fewer in the middle block.
            Assert.True(Varias.EsCUIT("20-12345678-6"));
            Assert.False(Varias.EsCUIT("20-12345678-5"));
            Assert.False(Varias.EsCUIT("20-1234567-6"));
        }

        [Fact]
        public void Fraccion_ReducePorcentajeAQuebrado()
        {
            Assert.Equal("1/2", Varias.Fraccion("50"));
            Assert.Equal("1/4", Varias.Fraccion("25"));
            // "33,33" parses as a decimal only because of the es-AR culture, and zero yields an
            // empty string.
            Assert.Equal("1/3", Varias.Fraccion("33,33"));
            Assert.Equal("", Varias.Fraccion("0"));
        }

        [Fact]
        public void Fraccion2_BuscaElQuebradoOCentesimos()
        {
            Assert.Equal("1/2", Varias.Fraccion2("50"));
            Assert.Equal("5/100", Varias.Fraccion2("5"));
            Assert.Equal("25/1000", Varias.Fraccion2("2,5"));
        }

        [Fact]
        public void Romanos_EnAmbosSentidos()
        {
            Assert.Equal("MCMXCIV", Varias.Arabigo_a_Romano("1994"));
            // A number outside the conversion range comes back unchanged, and a string that is not
            // a roman numeral gives 0.
            Assert.Equal("4000", Varias.Arabigo_a_Romano("4000"));
            Assert.Equal(1994, Varias.Romano_a_Arabigo("MCMXCIV"));
            Assert.Equal(0, Varias.Romano_a_Arabigo("1X"));
        }

        [Fact]
        public void EsFecha_RechazaFechasInvalidasOAnterioresA1901()
        {
            Assert.True(Varias.EsFecha("31/12/2020"));
            Assert.False(Varias.EsFecha("31/02/2020"));
            Assert.False(Varias.EsFecha("01/01/1900"));
        }

        [Fact]
        public void EsNumero_AceptaMilesYComaDecimal()
        {
            Assert.True(Varias.EsNumero("1.234,56"));
            Assert.False(Varias.EsNumero("1,2,3"));
            Assert.False(Varias.EsNumero("abc"));
        }

        [Fact]
        public void EsEntero_RechazaDecimales()
        {
            Assert.True(Varias.EsEntero("123"));
            Assert.False(Varias.EsEntero("12,5"));
        }
    }
}
