/*
 * Decodes a bit stream into integers using one prefix-code tree per table in the reader's context.
 * Build creates each tree from the table's symbols and walks it to record each leaf's code and
 * length. Decode then reads bits one at a time, following the first child on a 1 and the second
 * child on a 0. At each leaf it emits a value and restarts from the root.
 */
using System;
using System.Collections.Generic;

internal sealed class HuffmanTreeBuilder
{
    public static IList<int> Build(BitChunkReader reader)
    {
        int i;
        var trees = new List<HuffmanNode>();
        List<PathCode> codes;
        HuffmanNode root;
        int tableCount = reader.GetContext().GetTableCount();
        codes = new List<PathCode>();
        for (i = 0; i < tableCount; i++)
        {
            root = BuildTree(reader.GetContext().GetTable(i));
            codes.Add(new PathCode());
            AssignCodes(root, codes[i]);
            trees.Insert(i, root);
        }
        return Decode(reader, trees);
    }

    private static HuffmanNode BuildTree(List<SourceSymbol> symbols)
    {
        HuffmanNode node = null;
        var heap = new MinHeap();
        HuffmanNode left, right;

        int count = symbols.Count;
        for (int i = 0; i < count; i++)
        {
            SourceSymbol symbol = symbols[i];
            node = new HuffmanNode();
            node.GetEntry().SetSymbol(symbol.GetSymbol());
            node.SetWeight(symbol.GetOccurrences());
            node.SetValue(symbol.GetValue());
            node.SetFirst(null);
            node.SetSecond(null);
            heap.Enqueue(node);
        }

        // Each pass joins two dequeued nodes under a new parent whose weight is their sum, until
        // one node, the root, remains. A single symbol gives a root that is itself a leaf.
        while (heap.Count() > 1)
        {
            left = (HuffmanNode)heap.Dequeue();
            right = (HuffmanNode)heap.Dequeue();
            node = new HuffmanNode();
            node.GetEntry().SetSymbol(-559038737);
            node.SetFirst(left);
            node.SetSecond(right);
            node.SetWeight(left.GetWeight() + right.GetWeight());
            heap.Enqueue(node);
        }

        return (HuffmanNode)heap.Dequeue();
    }

    /// <summary>
    /// The code is built in place: entering the first child appends a 1 bit and entering the second
    /// appends a 0 bit. Each is masked to 16 bits and removed again on return. A root with two
    /// leaves gives the first leaf code 1 and the second code 0, each of length 1. A node with no
    /// second child counts as a leaf and is inserted at the front of the code's entry list.
    /// </summary>
    private static void AssignCodes(HuffmanNode node, PathCode code)
    {
        if (node.GetFirst() != null)
        {
            code.SetBits((code.GetBits() << 1) & 65535L);
            code.SetBits((code.GetBits() | 1L) & 65535L);
            code.SetLength(code.GetLength() + 1);
            AssignCodes(node.GetFirst(), code);
            code.SetLength(code.GetLength() - 1);
            code.SetBits(code.GetBits() >>> 1);
        }

        if (node.GetSecond() != null)
        {
            code.SetBits((code.GetBits() << 1) & 65535L);
            code.SetLength(code.GetLength() + 1);
            AssignCodes(node.GetSecond(), code);
            code.SetLength(code.GetLength() - 1);
            code.SetBits(code.GetBits() >>> 1);
        }

        if (node.GetSecond() != null)
            return;

        node.GetEntry().SetCode(code.GetBits());
        node.GetEntry().SetLength(code.GetLength());
        code.GetEntries().Insert(0, new CodeEntry(node.GetEntry().GetSymbol(), node.GetEntry().GetCode(), node.GetEntry().GetLength()));
    }

    private static List<int> Decode(BitChunkReader reader, List<HuffmanNode> trees)
    {
        HuffmanNode node;
        var result = new List<int>();
        int symbolIndex;
        BitReader2 bits = reader.GetReader();
        symbolIndex = 0;
        IList<int> symbols = reader.GetSymbols();

        foreach (HuffmanNode root in trees)
        {
            node = root;
            // Bits are consumed until the position reaches reader.GetBitCount(). A leaf whose
            // symbol is -2 emits the next value from reader.GetSymbols() instead of its own value,
            // and running out of those values throws ArgumentException.
            while (bits.GetPosition() < reader.GetBitCount())
            {
                node = bits.ReadBits(1) == 1 ? node.GetFirst() : node.GetSecond();
                if (node.IsLeaf())
                {
                    if (node.GetEntry().GetSymbol() == -2)
                    {
                        if (symbolIndex < symbols.Count)
                            result.Add(symbols[symbolIndex++]);
                        else
                            throw new ArgumentException(StringTable.GetString(-1373309867));
                    }
                    else
                    {
                        result.Add(node.GetValue());
                    }
                    node = root;
                }
            }
        }

        return result;
    }
}
