/*
 * Reads commands from standard input until the stream ends, splits each into a name and arguments,
 * calls the matching operation on one shared display object, and prints its boolean result.
 */
using IT_ABS;

DLL_TEC tec = new IT_FOURTH44.IT_FOURTH44();
string? Entrada;
while ((Entrada = Console.ReadLine()) != null)
{
    string Nome = Entrada.Split(' ')[0];
    // Example: "ExibirTexto 2 3 Ola mundo" gives Partes ["2", "3", "Ola mundo"], so the text keeps
    // its spaces.
    string Resto = Entrada.Length > Nome.Length ? Entrada[(Nome.Length + 1)..] : "";
    string[] Partes = Resto.Split(' ', 3);
    int Linha = 0, Coluna = 0;
    bool Numeros = Partes.Length >= 2 && int.TryParse(Partes[0], out Linha) && int.TryParse(Partes[1], out Coluna);
    // Unknown names and malformed arguments fall to the last arm and print False.
    bool Resultado = Nome switch
    {
        "Apagar" when Resto == "" => tec.Apagar(),
        "ExibirTexto" when Numeros => tec.ExibirTexto(Partes.Length > 2 ? Partes[2] : "", Linha, Coluna),
        "ExibirTexto" => tec.ExibirTexto(Resto),
        "Posicionar" when Numeros && Partes.Length == 2 => tec.Posicionar(Linha, Coluna),
        "Limpar" when Resto == "" => tec.Limpar(),
        "Limpar" when int.TryParse(Resto, out int Numero) => tec.Limpar(Numero),
        _ => false
    };
    Console.WriteLine(Resultado);
}
