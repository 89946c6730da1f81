/*
 * Tests IT_FOURTH44 through the DLL_TEC contract by reading tela.txt after each call. The file
 * holds a four-row screen of 40-character lines, and rows and columns count from 1.
 */
using IT_ABS;
using Xunit;

public class IT_FOURTH44Testes
{
    private static string[] Tela() => File.ReadAllLines("tela.txt");

    private static string Linha(string Texto) => Texto.PadRight(40);

    [Fact]
    public void NovaInstanciaReiniciaATela()
    {
        DLL_TEC tec = new IT_FOURTH44.IT_FOURTH44();
        tec.ExibirTexto("Ola", 2, 3);
        // Constructing a second instance, with no calls on it, must blank the file.
        new IT_FOURTH44.IT_FOURTH44();
        Assert.Equal(new[] { Linha(""), Linha(""), Linha(""), Linha("") }, Tela());
    }

    [Fact]
    public void ExibirTextoEscreveNaLinhaEColuna()
    {
        DLL_TEC tec = new IT_FOURTH44.IT_FOURTH44();
        Assert.True(tec.ExibirTexto("Ola", 2, 3));
        // Row 2, column 3 lands at index 1, after two leading spaces.
        Assert.Equal(Linha("  Ola"), Tela()[1]);
    }

    [Fact]
    public void ExibirTextoEscreveNoCursor()
    {
        DLL_TEC tec = new IT_FOURTH44.IT_FOURTH44();
        Assert.True(tec.Posicionar(3, 5));
        Assert.True(tec.ExibirTexto("Total"));
        Assert.Equal(Linha("    Total"), Tela()[2]);
    }

    [Fact]
    public void ApagarApagaOCaractereAntesDoCursor()
    {
        DLL_TEC tec = new IT_FOURTH44.IT_FOURTH44();
        tec.ExibirTexto("Total", 3, 5);
        Assert.True(tec.Apagar());
        Assert.True(tec.ExibirTexto("!"));
        // Writing "Total" at column 5 leaves the cursor after the l; Apagar removes that l, and
        // the next write takes its place.
        Assert.Equal(Linha("    Tota!"), Tela()[2]);
    }

    [Fact]
    public void LimparApagaATela()
    {
        DLL_TEC tec = new IT_FOURTH44.IT_FOURTH44();
        tec.ExibirTexto("Ola", 1, 1);
        // Column 36 plus five letters reaches column 40, the last one.
        tec.ExibirTexto("Total", 4, 36);
        Assert.True(tec.Limpar());
        Assert.Equal(new[] { Linha(""), Linha(""), Linha(""), Linha("") }, Tela());
    }

    [Fact]
    public void LimparLinhaApagaSoAquelaLinha()
    {
        DLL_TEC tec = new IT_FOURTH44.IT_FOURTH44();
        tec.ExibirTexto("Ola", 1, 1);
        tec.ExibirTexto(new string('x', 40), 2, 1);
        Assert.True(tec.Limpar(2));
        Assert.Equal(new[] { Linha("Ola"), Linha(""), Linha(""), Linha("") }, Tela());
    }
}
