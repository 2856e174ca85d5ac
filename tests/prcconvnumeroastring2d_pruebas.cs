/*
 * Tests a procedure that turns an integer into two-character text through its three call styles,
 * and that the program entry point returns 0 for a well-formed argument and 1 otherwise.
 */
using GeneXus.Programs;
using Xunit;

public class prcconvnumeroastring2d_pruebas
{
   [Fact]
   public void rellena_a_dos_caracteres( )
   {
      new prcconvnumeroastring2d().execute(7, out string numero);
      Assert.Equal("07", numero);
      Assert.Equal("42", new prcconvnumeroastring2d().executeUdp(42));
      // "-5" already has two characters, so no zero is added.
      Assert.Equal("-5", new prcconvnumeroastring2d().executeUdp(-5));
      new prcconvnumeroastring2d().executeSubmit(7, out numero);
      // Only a non-null result is checked for the submit call.
      Assert.NotNull(numero);
   }

   [Fact]
   public void el_inicio_rechaza_un_argumento_mal_formado( )
   {
      Assert.Equal(0, program.Main(new[] { "prcconvnumeroastring2d", "7" }));
      Assert.Equal(1, program.Main(new[] { "prcconvnumeroastring2d", "x" }));
      Assert.Equal(1, program.Main(new[] { "procesosincronizarcaes" }));
   }
}
