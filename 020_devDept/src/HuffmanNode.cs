/// <summary>
/// A node of a Huffman code tree: a leaf holds a symbol and its value, an inner node the two
/// subtrees it joins; the weight (its key in the heap that builds the tree) is the number of
/// occurrences below it.
/// </summary>
internal sealed class HuffmanNode : HeapNode
{
    private CodeEntry code = new CodeEntry(0, 0, 0);

    private int weight;

    private int value;

    private HuffmanNode first;

    private HuffmanNode second;

    public HuffmanNode()
    {
    }

    public override int GetKey()
    {
        return weight;
    }

    /// <summary>The node's symbol and the code it gets.</summary>
    public CodeEntry __nb64d0d23c94bbf88beec1cca()
    {
        return code;
    }

    public int __n66e5dbec6dd78baf13b2c382()
    {
        return weight;
    }

    public void __na0fe0dffb2e2d6347dd93559(int weight)
    {
        this.weight = weight;
    }

    public int __n5a4e4d16092c1a1d5b2b539e()
    {
        return value;
    }

    public void __nad8ca88537aa66a3c46b5c80(int value)
    {
        this.value = value;
    }

    /// <summary>The subtree reached by a 1 bit.</summary>
    public HuffmanNode __na3871473c3df39647f854a47()
    {
        return first;
    }

    public void __n7e7db24e58b26ea7f9534ea6(HuffmanNode node)
    {
        first = node;
    }

    /// <summary>The subtree reached by a 0 bit.</summary>
    public HuffmanNode __n2e350a07c89ebdae2b669a2c()
    {
        return second;
    }

    public void __nb5ea3b12904b5fd4ff26426c(HuffmanNode node)
    {
        second = node;
    }

    public bool __n588f622f8fe72a29f765aab1()
    {
        return first == null && second == null;
    }
}
