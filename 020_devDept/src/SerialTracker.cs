/*
 * Gives every instance a serial number drawn from a static counter shared by all instances. Each
 * instance also holds an accumulator vector, an owner and two list enumerators. All three
 * constructors call AssignSerial, so serials follow the order of creation.
 */
using System.Collections.Generic;
internal sealed partial class SerialTracker
{
  public Vector33 Accumulator = new Vector33();
  public Host Owner;
  public int Serial;
  public static int NextSerial;
  public List<CutPath>.Enumerator FirstItems;
  public List<CutPath>.Enumerator SecondItems;

  public SerialTracker()
  {
    this.AssignSerial();
  }

  public SerialTracker(Vector33 o, Host n1)
  {
    // The accumulator is the instance's own Vector33, filled with Assign, and is not replaced by
    // o.
    this.Accumulator.Assign(o);
    this.Owner = n1;
    this.AssignSerial();
  }

  public SerialTracker(Vector33 o, Host n1, List<CutPath>.Enumerator ier, List<CutPath>.Enumerator oer)
  {
    this.FirstItems = ier;
    this.SecondItems = oer;
    this.Accumulator.Assign(o);
    this.Owner = n1;
    this.AssignSerial();
  }

  public void AssignSerial()
  {
    // The instance takes the current counter value, then the counter is incremented. The first
    // tracker gets 0, the next gets 1, and so on.
    this.Serial = SerialTracker.NextSerial;
    ++SerialTracker.NextSerial;
  }
}
