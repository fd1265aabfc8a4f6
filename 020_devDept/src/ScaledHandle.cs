/// <summary>
/// Wraps a HandleTable and forwards its total. FromSource reads the table before reading a
/// single-precision value.
/// </summary>
internal sealed class ScaledHandle : ICounted
{
  private HandleTable table;

  public ScaledHandle(HandleTable p_Table, float p_Scale)
  {
    this.table = p_Table;
  }

  public int GetTotal() => this.table.GetTotal();

  public static ScaledHandle FromSource(BitReader p_Reader)
  {
    return new ScaledHandle(HandleTable.Read(p_Reader), p_Reader.GetReader().ReadSingle());
  }
}
