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
    public CodeEntry GetEntry()
    {
        return code;
    }

    public int GetWeight()
    {
        return weight;
    }

    public void SetWeight(int weight)
    {
        this.weight = weight;
    }

    public int GetValue()
    {
        return value;
    }

    public void SetValue(int value)
    {
        this.value = value;
    }

    /// <summary>The subtree reached by a 1 bit.</summary>
    public HuffmanNode GetFirst()
    {
        return first;
    }

    public void SetFirst(HuffmanNode node)
    {
        first = node;
    }

    /// <summary>The subtree reached by a 0 bit.</summary>
    public HuffmanNode GetSecond()
    {
        return second;
    }

    public void SetSecond(HuffmanNode node)
    {
        second = node;
    }

    public bool IsLeaf()
    {
        return first == null && second == null;
    }
}
