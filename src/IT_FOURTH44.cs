/*
 * Drives a character display through native functions exported by ftlib.dll, implementing the
 * DLL_TEC operations for backspacing, writing text, clearing and cursor positioning. The
 * constructor resets the device before any other call is made. Most overrides return true without
 * looking at the native return value, and only the positioned write and the single-line clear
 * return false, when a call throws. Clearing one line moves the cursor to column 1 of that line
 * and then writes spaces at the cursor.
 */
using System.Runtime.InteropServices;

using IT_ABS;

namespace IT_FOURTH44
{
    public class IT_FOURTH44 : DLL_TEC
    {
        /// <summary>
        /// The managed name Inicializa is bound to the native export RESET.
        /// </summary>
        [DllImport("ftlib.dll", EntryPoint = "RESET")]
        public static extern long Inicializa();
      
        [DllImport("ftlib.dll")]
        public static extern long CLD();
        
        [DllImport("ftlib.dll")]
        public static extern long BACK_SPACE();

        [DllImport("ftlib.dll")]
        public static extern long GOTOLC(int Linha, int Coluna);

        [DllImport("ftlib.dll")]
        public static extern long DISP(int Linha, int Coluna, string mstr);

        [DllImport("ftlib.dll")]
        public static extern long LIMPA_LINHA(int Nlinha);

        public IT_FOURTH44()
        {
            // The reset happens on construction, so a missing DLL or entry point raises its
            // exception here rather than on a later call.
            Inicializa();
        }

        public override bool Apagar()
        {
            BACK_SPACE();
            return true;
        }

        /// <summary>
        /// Replaces the listed accented letters with their plain ASCII letter, keeping case, so 'Ç'
        /// becomes 'C' and 'ã' becomes 'a', while any character not listed comes back unchanged.
        /// </summary>
        private char FiltraChr(char C)
        {
            switch (C)
            {
                case 'á':
                    return 'a';
                case 'à':
                    return 'a';
                case 'ã':
                    return 'a';
                case 'Ã':
                    return 'A';
                case 'À':
                    return 'A';
                case 'Á':
                    return 'A';
                case 'é':
                    return 'e';
                case 'É':
                    return 'E';
                case 'Í':
                    return 'I';
                case 'Ó':
                    return 'O';
                case 'Õ':
                    return 'O';
                case 'Ú':
                    return 'U';
                case 'ç':
                    return 'c';
                case 'Ç':
                    return 'C';
                case 'í':
                    return 'i';
                case 'ó':
                    return 'o';
                case 'õ':
                    return 'o';
                case 'ú':
                    return 'u';
                default:
                    return C;
            }
        }

        public override bool ExibirTexto(string Texto)
        {
            // Line 0, column 0 tells the display to write at its cursor.
            DISP(0, 0, Texto);
            return true;
        }

        public override bool ExibirTexto(string Texto, int Linha, int Coluna)
        {
            try
            {
                DISP(Linha, Coluna, Texto);
                return true;
            }
            catch
            {
                return false;
            }
        }

        public override bool Limpar()
        {
            CLD();
            return true;
        }

        public override bool Limpar(int Linha)
        {
            try
            {
                // Row 0 in DISP means the cursor, so the forty spaces start at column 1 of this
                // line.
                Posicionar(Linha, 1);
                ExibirTexto("                                        ");
                return true;
            }
            catch
            {
                return false;
            }
        }

        public override bool Posicionar(int Linha, int Coluna)
        {
            GOTOLC(Linha, Coluna);
            return true;
        }
    }
}
