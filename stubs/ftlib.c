/* Stand-in for the terminal's native library ftlib.dll: the 4 x 40 display is kept in memory
   and, after every call, written to tela.txt in the current folder. Lines and columns count
   from 1. */
#include <stdio.h>
#include <string.h>

#define LINHAS 4
#define COLUNAS 40

static char Tela[LINHAS][COLUNAS];
static int Linha = 1, Coluna = 1;

static long Mostra(void)
{
    FILE *Arquivo = fopen("tela.txt", "w");
    if (Arquivo)
    {
        for (int L = 0; L < LINHAS; L++)
        {
            fwrite(Tela[L], 1, COLUNAS, Arquivo);
            fputc('\n', Arquivo);
        }
        fclose(Arquivo);
    }
    return 0;
}

static void Poe(int L, int C, char Caractere)
{
    if (L >= 1 && L <= LINHAS && C >= 1 && C <= COLUNAS)
    {
        Tela[L - 1][C - 1] = Caractere;
    }
}

long CLD(void)
{
    memset(Tela, ' ', sizeof Tela);
    Linha = Coluna = 1;
    return Mostra();
}

long RESET(void)
{
    return CLD();
}

long GOTOLC(int L, int C)
{
    Linha = L;
    Coluna = C;
    return Mostra();
}

long DISP(int L, int C, const char *Texto)
{
    if (L != 0 || C != 0)
    {
        Linha = L;
        Coluna = C;
    }
    for (; Texto && *Texto; Texto++)
    {
        Poe(Linha, Coluna++, *Texto);
    }
    return Mostra();
}

long BACK_SPACE(void)
{
    if (Coluna > 1)
    {
        Poe(Linha, --Coluna, ' ');
    }
    return Mostra();
}
