internal sealed partial class dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd
{
   /// <summary>
   /// Builds a new lookup table from an int key to an fm, taking the key from amp() on each listed
   /// member of source and storing that same member in the fm along with a newly constructed gi.
   /// There are 205 Add calls in all: thirty go through the local current and 175 use source's
   /// member directly. Each call allocates its own dictionary and keeps no reference to it, so the
   /// caller owns the result and later calls are not affected by what it does with it. A null
   /// source throws NullReferenceException at the first member read, before anything is added.
   /// </summary>
   private static System.Collections.Generic.Dictionary<int, dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm> cbh(bt source)
   {
      // The capacity of 256 is set before the 205 Add calls below, so all 205 entries fit without
      // the table growing part way through. That leaves room for 51 more entries before the preset
      // size is passed. Going past it would only make the dictionary resize; it would not make an
      // Add fail.
      System.Collections.Generic.Dictionary<int, dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm> entries = new System.Collections.Generic.Dictionary<int, dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm>(256);
      // The local current serves only the first thirty entries. Its amp() result becomes the key,
      // while the fm constructor reads the same member of source again instead of taking current.
      // Both reads name the same member, so the key and the stored member come from one place.
      dc current = source.wo;
      // Dictionary.Add throws ArgumentException when the key is already present, so every amp()
      // result across all 205 members must be different. For example, if source.acd.amp() returned
      // the same int as source.wo.amp(), the Add on the next line would throw. The method would
      // then end with that exception and return no dictionary.
      entries.Add(current.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.wo, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(btf)));
      // Each reassignment moves current to the next member before its amp() is read. In this block
      // the key and the fm's first argument are written separately, so when editing a pair, both
      // must name the same member. Otherwise the entry would be keyed by one member while it
      // stores another.
      current = source.acd;
      entries.Add(current.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.acd, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(bpk)));
      current = source.aea;
      // An exception thrown by amp() or by the fm or gi constructors leaves this method at once.
      // The partly filled dictionary is held only in the local entries, so it cannot be reached
      // afterwards and none of its entries survive.
      entries.Add(current.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.aea, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(cbj)));
      current = source.yj;
      entries.Add(current.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.yj, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(bqx)));
      current = source.aax;
      entries.Add(current.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.aax, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(cda)));
      current = source.acm;
      entries.Add(current.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.acm, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(bud)));
      current = source.aan;
      // Every Add constructs its own fm and its own gi. No two keys share an fm instance, and
      // changing the entry stored under one key leaves every other entry as it was.
      entries.Add(current.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.aan, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(bvy)));
      current = source.yl;
      entries.Add(current.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.yl, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(byi)));
      current = source.ya;
      entries.Add(current.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.ya, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(bzr)));
      current = source.yb;
      entries.Add(current.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.yb, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(bvs)));
      current = source.ach;
      entries.Add(current.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.ach, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(bqu)));
      current = source.yt;
      // Keys are plain ints compared by value, so zero or negative amp() results work as keys like
      // any other. No member is left out because of the value its amp() returns. The only value
      // the table rejects is one that a member earlier in this method already produced.
      entries.Add(current.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.yt, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(ccy)));
      current = source.xe;
      entries.Add(current.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.xe, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(byk)));
      current = source.adm;
      entries.Add(current.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.adm, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(bsd)));
      current = source.xs;
      entries.Add(current.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.xs, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(bqw)));
      current = source.ads;
      entries.Add(current.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.ads, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(bsr)));
      current = source.ada;
      entries.Add(current.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.ada, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(bpy)));
      current = source.aed;
      entries.Add(current.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.aed, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(cbs)));
      current = source.abc;
      // The second argument to each gi constructor is different along this list, and that argument
      // is what sets one entry's gi apart from the others. Moving a gi argument to another line
      // changes which member is paired with it, even though the keys stay the same.
      entries.Add(current.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.abc, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(bxg)));
      current = source.xu;
      entries.Add(current.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.xu, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(bri)));
      current = source.wj;
      entries.Add(current.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.wj, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(bsi)));
      current = source.adj;
      entries.Add(current.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.adj, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(byu)));
      current = source.aab;
      entries.Add(current.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.aab, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(bte)));
      current = source.xk;
      entries.Add(current.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.xk, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(bzc)));
      current = source.wz;
      entries.Add(current.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.wz, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(bzd)));
      current = source.adb;
      entries.Add(current.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.adb, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(bql)));
      current = source.xp;
      entries.Add(current.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.xp, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(cdc)));
      current = source.abr;
      entries.Add(current.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.abr, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(brr)));
      current = source.wp;
      entries.Add(current.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.wp, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(bth)));
      current = source.abu;
      // This is the last of the thirty entries that go through current. The local is not read
      // after this line.
      entries.Add(current.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.abu, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(bxs)));
      // From here on, amp() is called directly on source's member, and that member is passed again
      // as the fm's first argument. The effect is the same as the current form above: one read
      // gives the key and the other gives the stored member.
      entries.Add(source.ym.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.ym, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(cbb)));
      entries.Add(source.yg.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.yg, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(bpl)));
      entries.Add(source.aad.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.aad, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(bxb)));
      entries.Add(source.abf.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.abf, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(cct)));
      entries.Add(source.adi.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.adi, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(buo)));
      entries.Add(source.aby.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.aby, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(bzg)));
      entries.Add(source.abm.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.abm, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(bwv)));
      entries.Add(source.aba.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.aba, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(bvb)));
      entries.Add(source.abn.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.abn, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(bxd)));
      entries.Add(source.aej.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.aej, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(bye)));
      entries.Add(source.abv.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.abv, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(bys)));
      entries.Add(source.adg.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.adg, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(ccc)));
      entries.Add(source.aco.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.aco, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(ccf)));
      entries.Add(source.xt.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.xt, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(bpz)));
      entries.Add(source.abk.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.abk, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(cao)));
      entries.Add(source.aac.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.aac, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(bzu)));
      entries.Add(source.xh.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.xh, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(bpw)));
      entries.Add(source.aay.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.aay, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(bxl)));
      entries.Add(source.xj.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.xj, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(bvk)));
      entries.Add(source.wx.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.wx, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(bvt)));
      entries.Add(source.aau.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.aau, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(cba)));
      entries.Add(source.ady.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.ady, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(ccv)));
      entries.Add(source.zg.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.zg, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(cdb)));
      entries.Add(source.adl.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.adl, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(brw)));
      entries.Add(source.aek.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.aek, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(bsw)));
      entries.Add(source.xb.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.xb, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(btx)));
      entries.Add(source.ade.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.ade, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(btw)));
      entries.Add(source.abd.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.abd, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(bvu)));
      entries.Add(source.ws.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.ws, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(bpr)));
      entries.Add(source.zw.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.zw, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(byo)));
      entries.Add(source.xq.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.xq, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(cbl)));
      entries.Add(source.aaw.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.aaw, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(bru)));
      entries.Add(source.adr.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.adr, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(bxi)));
      // Lookups in the finished dictionary go by key only, so the order of these Add calls does
      // not change which fm a key finds. Order matters in one case: when two members collide, the
      // Add that comes later is the one that throws.
      entries.Add(source.wc.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.wc, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(bwz)));
      entries.Add(source.xa.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.xa, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(ccl)));
      entries.Add(source.aca.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.aca, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(brs)));
      entries.Add(source.adp.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.adp, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(bro)));
      entries.Add(source.acy.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.acy, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(bqp)));
      entries.Add(source.xi.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.xi, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(bqn)));
      entries.Add(source.zi.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.zi, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(cbg)));
      entries.Add(source.wr.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.wr, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(brk)));
      entries.Add(source.yp.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.yp, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(bxe)));
      entries.Add(source.abl.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.abl, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(brj)));
      entries.Add(source.xo.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.xo, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(bza)));
      entries.Add(source.acs.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.acs, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(bzo)));
      entries.Add(source.wu.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.wu, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(bwt)));
      entries.Add(source.zs.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.zs, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(bqz)));
      entries.Add(source.yz.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.yz, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(bqe)));
      entries.Add(source.wl.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.wl, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(buf)));
      entries.Add(source.zj.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.zj, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(bvl)));
      entries.Add(source.ze.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.ze, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(ccu)));
      entries.Add(source.adf.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.adf, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(bvr)));
      entries.Add(source.yv.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.yv, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(cbt)));
      entries.Add(source.wf.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.wf, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(bst)));
      entries.Add(source.aah.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.aah, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(byy)));
      entries.Add(source.xz.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.xz, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(bqj)));
      entries.Add(source.acp.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.acp, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(bta)));
      entries.Add(source.aaq.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.aaq, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(bpx)));
      entries.Add(source.adn.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.adn, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(bsl)));
      entries.Add(source.aal.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.aal, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(cco)));
      entries.Add(source.zl.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.zl, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(bss)));
      entries.Add(source.yq.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.yq, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(bxa)));
      entries.Add(source.yn.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.yn, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(bzz)));
      entries.Add(source.yk.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.yk, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(cbk)));
      entries.Add(source.xm.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.xm, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(brx)));
      entries.Add(source.xc.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.xc, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(ccw)));
      entries.Add(source.acx.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.acx, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(bty)));
      entries.Add(source.abz.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.abz, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(bxq)));
      entries.Add(source.acu.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.acu, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(cai)));
      entries.Add(source.zq.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.zq, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(buc)));
      entries.Add(source.zt.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.zt, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(bsg)));
      entries.Add(source.yw.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.yw, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(bvo)));
      entries.Add(source.yh.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.yh, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(buh)));
      entries.Add(source.acb.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.acb, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(byd)));
      entries.Add(source.wh.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.wh, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(bxf)));
      entries.Add(source.yd.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.yd, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(bue)));
      entries.Add(source.aas.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.aas, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(bww)));
      entries.Add(source.yx.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.yx, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(brl)));
      entries.Add(source.zk.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.zk, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(brm)));
      entries.Add(source.ace.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.ace, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(bto)));
      entries.Add(source.zx.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.zx, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(bqk)));
      entries.Add(source.abw.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.abw, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(cbn)));
      entries.Add(source.adt.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.adt, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(bwu)));
      // Adding a member takes one more Add line naming that member of source in both places,
      // together with its gi argument. Its amp() must not equal any key already here, or the
      // method will throw. With one more line the total becomes 206, which is still under the
      // preset capacity of 256.
      entries.Add(source.xd.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.xd, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(but)));
      entries.Add(source.xn.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.xn, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(bqt)));
      entries.Add(source.yi.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.yi, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(caf)));
      entries.Add(source.yy.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.yy, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(bxv)));
      entries.Add(source.aam.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.aam, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(bxm)));
      entries.Add(source.abh.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.abh, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(byr)));
      entries.Add(source.abs.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.abs, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(bwh)));
      entries.Add(source.wm.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.wm, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(cac)));
      entries.Add(source.adv.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.adv, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(bzy)));
      entries.Add(source.abx.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.abx, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(bwq)));
      entries.Add(source.wt.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.wt, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(brd)));
      entries.Add(source.aeg.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.aeg, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(bso)));
      entries.Add(source.zv.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.zv, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(buu)));
      entries.Add(source.zh.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.zh, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(bze)));
      entries.Add(source.acg.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.acg, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(bzt)));
      entries.Add(source.xx.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.xx, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(bsq)));
      entries.Add(source.adx.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.adx, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(bzx)));
      entries.Add(source.zz.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.zz, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(caz)));
      entries.Add(source.aeb.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.aeb, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(bzq)));
      entries.Add(source.aat.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.aat, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(bqo)));
      entries.Add(source.aak.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.aak, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(bre)));
      entries.Add(source.aec.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.aec, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(bwj)));
      entries.Add(source.wv.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.wv, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(bsx)));
      entries.Add(source.yu.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.yu, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(bpo)));
      entries.Add(source.zc.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.zc, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(byn)));
      entries.Add(source.acf.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.acf, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(brt)));
      entries.Add(source.acz.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.acz, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(btm)));
      entries.Add(source.wn.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.wn, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(bxo)));
      entries.Add(source.wi.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.wi, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(byw)));
      entries.Add(source.zn.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.zn, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(cbq)));
      entries.Add(source.ww.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.ww, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(cch)));
      entries.Add(source.abq.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.abq, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(ccr)));
      entries.Add(source.aef.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.aef, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(cck)));
      entries.Add(source.ye.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.ye, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(bsj)));
      entries.Add(source.wg.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.wg, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(brh)));
      entries.Add(source.zb.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.zb, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(bwp)));
      entries.Add(source.yr.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.yr, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(caq)));
      entries.Add(source.wq.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.wq, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(cbw)));
      entries.Add(source.aaj.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.aaj, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(bsz)));
      entries.Add(source.wy.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.wy, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(buj)));
      entries.Add(source.acl.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.acl, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(brp)));
      entries.Add(source.xl.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.xl, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(cay)));
      entries.Add(source.aei.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.aei, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(cbi)));
      entries.Add(source.aao.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.aao, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(cci)));
      entries.Add(source.zu.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.zu, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(ccp)));
      entries.Add(source.zd.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.zd, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(bwb)));
      entries.Add(source.abj.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.abj, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(btd)));
      entries.Add(source.xg.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.xg, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(bwk)));
      entries.Add(source.zy.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.zy, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(cau)));
      entries.Add(source.acr.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.acr, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(bsb)));
      // The fm's first argument is the member whose amp() produced the key. A caller that finds an
      // entry by an int therefore gets back the member that gave that int, together with the gi
      // built for it.
      entries.Add(source.aap.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.aap, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(cbr)));
      entries.Add(source.abi.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.abi, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(btb)));
      entries.Add(source.adw.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.adw, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(cbm)));
      entries.Add(source.zo.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.zo, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(bxp)));
      entries.Add(source.act.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.act, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(bsa)));
      entries.Add(source.zm.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.zm, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(btc)));
      entries.Add(source.aeh.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.aeh, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(bun)));
      entries.Add(source.adh.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.adh, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(byx)));
      entries.Add(source.abp.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.abp, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(bqr)));
      entries.Add(source.adz.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.adz, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(btu)));
      entries.Add(source.acv.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.acv, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(bzf)));
      entries.Add(source.acw.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.acw, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(bqb)));
      entries.Add(source.aci.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.aci, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(btj)));
      entries.Add(source.aar.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.aar, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(cat)));
      entries.Add(source.xy.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.xy, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(cas)));
      entries.Add(source.yc.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.yc, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(cal)));
      entries.Add(source.zr.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.zr, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(bqs)));
      entries.Add(source.wd.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.wd, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(bul)));
      entries.Add(source.ack.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.ack, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(buk)));
      entries.Add(source.xr.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.xr, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(brq)));
      entries.Add(source.adu.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.adu, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(bsc)));
      entries.Add(source.wk.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.wk, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(bvd)));
      entries.Add(source.abb.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.abb, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(bvn)));
      entries.Add(source.aai.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.aai, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(cbd)));
      entries.Add(source.acj.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.acj, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(bwx)));
      entries.Add(source.acq.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.acq, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(btl)));
      entries.Add(source.yf.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.yf, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(can)));
      entries.Add(source.aaf.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.aaf, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(bsn)));
      entries.Add(source.adq.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.adq, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(ccj)));
      entries.Add(source.zf.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.zf, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(brc)));
      entries.Add(source.adk.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.adk, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(cam)));
      entries.Add(source.xw.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.xw, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(cby)));
      entries.Add(source.abg.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.abg, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(cbz)));
      entries.Add(source.ys.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.ys, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(bxh)));
      entries.Add(source.ado.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.ado, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(btp)));
      entries.Add(source.acc.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.acc, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(bvf)));
      entries.Add(source.zp.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.zp, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(bvv)));
      entries.Add(source.za.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.za, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(bxj)));
      entries.Add(source.aag.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.aag, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(bub)));
      entries.Add(source.aee.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.aee, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(cah)));
      entries.Add(source.xv.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.xv, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(bsv)));
      // This is the last Add. When it succeeds, no earlier Add has thrown, and each Add puts in
      // exactly one new entry. The dictionary therefore holds exactly 205 entries at this point.
      entries.Add(source.xf.amp(), new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.fm(source.xf, new dje_qWSAX5UP329WVF8HNA6H9PFBTB9GEQW7D5SDAQV7WU3NR66WUCSYA_ejd.gi(bzm)));
      // Returns the dictionary itself, not a read-only view, so the caller can add or remove
      // entries. Since every call builds a new table, those changes affect only that caller's
      // copy.
      return entries;
   }
}
