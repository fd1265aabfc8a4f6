/// <summary>
/// Holds a pair of item arrays; each is filled with new items only when its count is positive and
/// stays null otherwise, and the setters replace the whole array reference.
/// </summary>
internal sealed class BufferPair2
{
    private PrimaryItem[] primaryItems;
    private SecondaryItem[] secondaryItems;

    public BufferPair2(int primaryCount, int secondaryCount, int reservedA, int reservedB)
    {
        if (primaryCount > 0)
        {
            primaryItems = new PrimaryItem[primaryCount];
            for (int i = 0; i < primaryCount; i++)
                primaryItems[i] = new PrimaryItem();
        }

        if (secondaryCount > 0)
        {
            secondaryItems = new SecondaryItem[secondaryCount];
            for (int i = 0; i < secondaryCount; i++)
                secondaryItems[i] = new SecondaryItem();
        }
    }

    public PrimaryItem[] GetPrimaryItems()
    {
        return primaryItems;
    }

    public void SetPrimaryItems(PrimaryItem[] items)
    {
        primaryItems = items;
    }

    public SecondaryItem[] GetSecondaryItems()
    {
        return secondaryItems;
    }

    public void SetSecondaryItems(SecondaryItem[] items)
    {
        secondaryItems = items;
    }
}
