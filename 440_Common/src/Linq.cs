/*
 * Adds a Chunk extension that splits a list into consecutive sub-lists of a given size, copying
 * the items in order into new lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;

public static class Linq
{
    public static List<List<T>> Chunk<T>(this List<T> lista, int tamanho)
    {
        var saida = new List<List<T>>();

        var totalPartes = (int)Math.Ceiling((double)lista.Count / (double)tamanho);

        for (int i = 0; i < totalPartes; i++)
        {
            // This simplifies to i * tamanho. For 7 items and tamanho 3 there are Ceiling(7/3) = 3
            // parts starting at 0, 3 and 6, and the last part holds Min(3, 7 - 6) = 1 item.
            var inicio = ((i + 1) * tamanho - 1) - tamanho + 1;

            var quantidadeItensLista = Math.Min(tamanho, lista.Count - inicio);

            var parte = new List<T>();
            for (int j = 0; j < quantidadeItensLista; j++)
            {
                parte.Add(lista[inicio + j]);
            }

            saida.Add(parte);
        }

        return saida;
    }
}
