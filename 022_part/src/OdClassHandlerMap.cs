/*
 * Builds a table that maps an int key to a gg for 205 members of a cq instance. Each gg holds one
 * member together with an ff built over a method of this class. CreateHandlerMap reads each member
 * in turn and calls sz() on it to get the key. It then adds a new gg that holds that member and
 * its ff. The method is static and keeps no state between calls, so each call returns a new
 * Dictionary<int, gg> that the caller owns. Because Dictionary.Add is used, every key must be
 * distinct, or building the map fails partway.
 */
using System.Collections.Generic;

internal sealed partial class OdClassHandlerMap {
    /// <summary>
    /// The classes argument and every member read below must be non-null. Otherwise the first sz()
    /// call on a null member throws NullReferenceException, the partly filled local dictionary is
    /// dropped and nothing is returned. Each call reads all 205 members and builds a new
    /// dictionary, so a caller that looks keys up often should keep the result instead of calling
    /// this again.
    /// </summary>
    private static Dictionary<int, gg> CreateHandlerMap(cq classes) {
        // The initial capacity of 256 is more than the 205 entries added below, so the table fills
        // without growing. If more than 51 entries are added later, Dictionary grows by itself;
        // that costs a rehash but changes no lookup result.
        Dictionary<int, gg> handlers = new Dictionary<int, gg>(256);
        // The first 30 entries read the member into cur for the key, then read the same member
        // from classes again for the gg. The key and the stored member therefore come from two
        // reads. This gives the same result as the direct form used from the thirty-first entry
        // on, as long as both reads return the same object.
        ba cur = classes.akj;
        // Example, with a value chosen only to illustrate: if akj's sz() returned 12, handlers[12]
        // would hold a gg carrying akj and the ff over byo. If a later member's sz() also returned
        // 12, Add would throw ArgumentException at that line, and no map would be returned.
        handlers.Add(cur.sz(), new gg(classes.akj, new ff(byo)));
        cur = classes.agq;
        handlers.Add(cur.sz(), new gg(classes.agq, new ff(bqi)));
        cur = classes.aex;
        handlers.Add(cur.sz(), new gg(classes.aex, new ff(bpf)));
        cur = classes.agj;
        handlers.Add(cur.sz(), new gg(classes.agj, new ff(bxy)));
        cur = classes.aho;
        handlers.Add(cur.sz(), new gg(classes.aho, new ff(bzx)));
        cur = classes.agb;
        handlers.Add(cur.sz(), new gg(classes.agb, new ff(bro)));
        cur = classes.afl;
        handlers.Add(cur.sz(), new gg(classes.afl, new ff(bwk)));
        cur = classes.aeu;
        handlers.Add(cur.sz(), new gg(classes.aeu, new ff(bxz)));
        cur = classes.aji;
        // Each member is paired with the method named on its own line, and nothing here checks
        // that pairing. If a method name is moved to another line and ff accepts it there, the
        // code still compiles, and that key silently reaches the other method.
        handlers.Add(cur.sz(), new gg(classes.aji, new ff(cca)));
        cur = classes.aeg;
        handlers.Add(cur.sz(), new gg(classes.aeg, new ff(bqx)));
        cur = classes.akf;
        handlers.Add(cur.sz(), new gg(classes.akf, new ff(byc)));
        cur = classes.ahr;
        handlers.Add(cur.sz(), new gg(classes.ahr, new ff(buy)));
        cur = classes.afk;
        handlers.Add(cur.sz(), new gg(classes.afk, new ff(bpq)));
        cur = classes.aix;
        handlers.Add(cur.sz(), new gg(classes.aix, new ff(bpm)));
        cur = classes.afg;
        handlers.Add(cur.sz(), new gg(classes.afg, new ff(caj)));
        cur = classes.agt;
        handlers.Add(cur.sz(), new gg(classes.agt, new ff(bzb)));
        cur = classes.ada;
        handlers.Add(cur.sz(), new gg(classes.ada, new ff(bpx)));
        cur = classes.aem;
        handlers.Add(cur.sz(), new gg(classes.aem, new ff(caz)));
        cur = classes.aga;
        handlers.Add(cur.sz(), new gg(classes.aga, new ff(cbj)));
        cur = classes.ahh;
        handlers.Add(cur.sz(), new gg(classes.ahh, new ff(bwc)));
        cur = classes.ahy;
        handlers.Add(cur.sz(), new gg(classes.ahy, new ff(bvd)));
        cur = classes.alg;
        handlers.Add(cur.sz(), new gg(classes.alg, new ff(bva)));
        cur = classes.agc;
        handlers.Add(cur.sz(), new gg(classes.agc, new ff(bwq)));
        cur = classes.afz;
        handlers.Add(cur.sz(), new gg(classes.afz, new ff(cbv)));
        cur = classes.ahs;
        handlers.Add(cur.sz(), new gg(classes.ahs, new ff(bym)));
        cur = classes.ajj;
        handlers.Add(cur.sz(), new gg(classes.ajj, new ff(brd)));
        cur = classes.aig;
        handlers.Add(cur.sz(), new gg(classes.aig, new ff(brr)));
        cur = classes.akb;
        handlers.Add(cur.sz(), new gg(classes.akb, new ff(bsx)));
        cur = classes.ahf;
        handlers.Add(cur.sz(), new gg(classes.ahf, new ff(brt)));
        cur = classes.ale;
        // Last entry written in the cur form; at this point 30 entries are in the map.
        handlers.Add(cur.sz(), new gg(classes.ale, new ff(cbg)));
        // From here on, each entry reads the member straight from classes for both the key and the
        // gg. The 175 Add calls that follow bring the total to 205.
        handlers.Add(classes.afu.sz(), new gg(classes.afu, new ff(btl)));
        handlers.Add(classes.ahb.sz(), new gg(classes.ahb, new ff(brz)));
        handlers.Add(classes.afe.sz(), new gg(classes.afe, new ff(bqs)));
        handlers.Add(classes.afv.sz(), new gg(classes.afv, new ff(cbp)));
        handlers.Add(classes.afm.sz(), new gg(classes.afm, new ff(bwf)));
        handlers.Add(classes.ala.sz(), new gg(classes.ala, new ff(bug)));
        handlers.Add(classes.adu.sz(), new gg(classes.adu, new ff(cao)));
        handlers.Add(classes.aht.sz(), new gg(classes.aht, new ff(cbr)));
        handlers.Add(classes.ajt.sz(), new gg(classes.ajt, new ff(bzl)));
        handlers.Add(classes.ahu.sz(), new gg(classes.ahu, new ff(bru)));
        handlers.Add(classes.ajm.sz(), new gg(classes.ajm, new ff(bvu)));
        handlers.Add(classes.agw.sz(), new gg(classes.agw, new ff(bwj)));
        handlers.Add(classes.akp.sz(), new gg(classes.akp, new ff(bqu)));
        handlers.Add(classes.ahl.sz(), new gg(classes.ahl, new ff(caq)));
        handlers.Add(classes.agz.sz(), new gg(classes.agz, new ff(cbh)));
        handlers.Add(classes.adl.sz(), new gg(classes.adl, new ff(brh)));
        handlers.Add(classes.ahc.sz(), new gg(classes.ahc, new ff(cab)));
        handlers.Add(classes.adn.sz(), new gg(classes.adn, new ff(byh)));
        handlers.Add(classes.alf.sz(), new gg(classes.alf, new ff(bvj)));
        handlers.Add(classes.aiq.sz(), new gg(classes.aiq, new ff(cad)));
        handlers.Add(classes.adf.sz(), new gg(classes.adf, new ff(bvc)));
        handlers.Add(classes.age.sz(), new gg(classes.age, new ff(bsm)));
        handlers.Add(classes.aer.sz(), new gg(classes.aer, new ff(bxq)));
        handlers.Add(classes.aiy.sz(), new gg(classes.aiy, new ff(bpa)));
        handlers.Add(classes.afy.sz(), new gg(classes.afy, new ff(byj)));
        handlers.Add(classes.aip.sz(), new gg(classes.aip, new ff(buh)));
        handlers.Add(classes.afa.sz(), new gg(classes.afa, new ff(bta)));
        handlers.Add(classes.aic.sz(), new gg(classes.aic, new ff(bss)));
        handlers.Add(classes.adz.sz(), new gg(classes.adz, new ff(bxm)));
        handlers.Add(classes.afr.sz(), new gg(classes.afr, new ff(bts)));
        handlers.Add(classes.adr.sz(), new gg(classes.adr, new ff(bpo)));
        handlers.Add(classes.akq.sz(), new gg(classes.akq, new ff(bzm)));
        handlers.Add(classes.adm.sz(), new gg(classes.adm, new ff(bxt)));
        // This method does not decide what happens to a key with no entry. On the returned map,
        // handlers[key] throws KeyNotFoundException for such a key, while TryGetValue returns
        // false and leaves the out value at its default.
        handlers.Add(classes.aej.sz(), new gg(classes.aej, new ff(bsv)));
        handlers.Add(classes.aiu.sz(), new gg(classes.aiu, new ff(bqh)));
        handlers.Add(classes.ain.sz(), new gg(classes.ain, new ff(cat)));
        handlers.Add(classes.ady.sz(), new gg(classes.ady, new ff(cac)));
        handlers.Add(classes.agd.sz(), new gg(classes.agd, new ff(brj)));
        handlers.Add(classes.akh.sz(), new gg(classes.akh, new ff(brm)));
        handlers.Add(classes.aib.sz(), new gg(classes.aib, new ff(cci)));
        handlers.Add(classes.aie.sz(), new gg(classes.aie, new ff(bwr)));
        handlers.Add(classes.ajr.sz(), new gg(classes.ajr, new ff(bqj)));
        handlers.Add(classes.adc.sz(), new gg(classes.adc, new ff(bsd)));
        handlers.Add(classes.agr.sz(), new gg(classes.agr, new ff(bsn)));
        handlers.Add(classes.ahg.sz(), new gg(classes.ahg, new ff(bpj)));
        handlers.Add(classes.ahq.sz(), new gg(classes.ahq, new ff(byt)));
        handlers.Add(classes.agf.sz(), new gg(classes.agf, new ff(bsz)));
        handlers.Add(classes.agm.sz(), new gg(classes.agm, new ff(btd)));
        handlers.Add(classes.adh.sz(), new gg(classes.adh, new ff(cbx)));
        handlers.Add(classes.aev.sz(), new gg(classes.aev, new ff(bqa)));
        handlers.Add(classes.akm.sz(), new gg(classes.akm, new ff(byu)));
        handlers.Add(classes.ake.sz(), new gg(classes.ake, new ff(bxg)));
        handlers.Add(classes.adx.sz(), new gg(classes.adx, new ff(bum)));
        // Insertion order does not affect lookups. It only decides where a clash is reported: the
        // exception comes from the later Add of two members with equal keys, so the earlier
        // member's entry is already in place when it is thrown.
        handlers.Add(classes.aju.sz(), new gg(classes.aju, new ff(bzk)));
        handlers.Add(classes.alc.sz(), new gg(classes.alc, new ff(bvo)));
        handlers.Add(classes.aez.sz(), new gg(classes.aez, new ff(ccf)));
        handlers.Add(classes.aki.sz(), new gg(classes.aki, new ff(bya)));
        handlers.Add(classes.ads.sz(), new gg(classes.ads, new ff(bzu)));
        handlers.Add(classes.ade.sz(), new gg(classes.ade, new ff(brk)));
        handlers.Add(classes.ail.sz(), new gg(classes.ail, new ff(bsi)));
        handlers.Add(classes.aii.sz(), new gg(classes.aii, new ff(bzo)));
        handlers.Add(classes.akv.sz(), new gg(classes.akv, new ff(bwh)));
        handlers.Add(classes.aei.sz(), new gg(classes.aei, new ff(cah)));
        handlers.Add(classes.akl.sz(), new gg(classes.akl, new ff(bpb)));
        handlers.Add(classes.ajh.sz(), new gg(classes.ajh, new ff(bpg)));
        handlers.Add(classes.ahz.sz(), new gg(classes.ahz, new ff(btt)));
        handlers.Add(classes.aks.sz(), new gg(classes.aks, new ff(byb)));
        handlers.Add(classes.akw.sz(), new gg(classes.akw, new ff(bzc)));
        handlers.Add(classes.afj.sz(), new gg(classes.afj, new ff(bvx)));
        handlers.Add(classes.acz.sz(), new gg(classes.acz, new ff(bsp)));
        handlers.Add(classes.aiz.sz(), new gg(classes.aiz, new ff(bzn)));
        handlers.Add(classes.afn.sz(), new gg(classes.afn, new ff(cbo)));
        handlers.Add(classes.ajk.sz(), new gg(classes.ajk, new ff(bxj)));
        handlers.Add(classes.aeq.sz(), new gg(classes.aeq, new ff(bry)));
        handlers.Add(classes.ais.sz(), new gg(classes.ais, new ff(btn)));
        handlers.Add(classes.aih.sz(), new gg(classes.aih, new ff(bqd)));
        handlers.Add(classes.afh.sz(), new gg(classes.afh, new ff(bqy)));
        handlers.Add(classes.agl.sz(), new gg(classes.agl, new ff(bsr)));
        handlers.Add(classes.ald.sz(), new gg(classes.ald, new ff(brp)));
        handlers.Add(classes.aka.sz(), new gg(classes.aka, new ff(bww)));
        handlers.Add(classes.ahn.sz(), new gg(classes.ahn, new ff(bty)));
        handlers.Add(classes.ajz.sz(), new gg(classes.ajz, new ff(bvv)));
        handlers.Add(classes.ahw.sz(), new gg(classes.ahw, new ff(cam)));
        handlers.Add(classes.afc.sz(), new gg(classes.afc, new ff(bzd)));
        handlers.Add(classes.ahv.sz(), new gg(classes.ahv, new ff(bsh)));
        handlers.Add(classes.agk.sz(), new gg(classes.agk, new ff(bot)));
        handlers.Add(classes.aed.sz(), new gg(classes.aed, new ff(bpt)));
        handlers.Add(classes.ajd.sz(), new gg(classes.ajd, new ff(but)));
        handlers.Add(classes.ags.sz(), new gg(classes.ags, new ff(bsq)));
        handlers.Add(classes.agu.sz(), new gg(classes.agu, new ff(bzg)));
        handlers.Add(classes.agi.sz(), new gg(classes.agi, new ff(bpi)));
        handlers.Add(classes.ako.sz(), new gg(classes.ako, new ff(bud)));
        handlers.Add(classes.akc.sz(), new gg(classes.akc, new ff(bxn)));
        // A null member anywhere in this list stops the build at its own line. Every entry added
        // before it is lost along with the local dictionary, so a single missing member leaves the
        // caller with no map at all.
        handlers.Add(classes.adp.sz(), new gg(classes.adp, new ff(bqb)));
        handlers.Add(classes.ajq.sz(), new gg(classes.ajq, new ff(cay)));
        handlers.Add(classes.adg.sz(), new gg(classes.adg, new ff(boz)));
        handlers.Add(classes.aky.sz(), new gg(classes.aky, new ff(bun)));
        handlers.Add(classes.ajn.sz(), new gg(classes.ajn, new ff(bup)));
        handlers.Add(classes.alb.sz(), new gg(classes.alb, new ff(ccn)));
        handlers.Add(classes.aet.sz(), new gg(classes.aet, new ff(bve)));
        handlers.Add(classes.ahi.sz(), new gg(classes.ahi, new ff(bws)));
        handlers.Add(classes.akt.sz(), new gg(classes.akt, new ff(bsa)));
        handlers.Add(classes.aes.sz(), new gg(classes.aes, new ff(bpk)));
        handlers.Add(classes.afx.sz(), new gg(classes.afx, new ff(byw)));
        handlers.Add(classes.adk.sz(), new gg(classes.adk, new ff(bzt)));
        handlers.Add(classes.aeo.sz(), new gg(classes.aeo, new ff(caw)));
        handlers.Add(classes.ajv.sz(), new gg(classes.ajv, new ff(cbz)));
        handlers.Add(classes.afw.sz(), new gg(classes.afw, new ff(bte)));
        handlers.Add(classes.ajs.sz(), new gg(classes.ajs, new ff(cae)));
        handlers.Add(classes.afs.sz(), new gg(classes.afs, new ff(bso)));
        handlers.Add(classes.afb.sz(), new gg(classes.afb, new ff(bpw)));
        handlers.Add(classes.aid.sz(), new gg(classes.aid, new ff(cby)));
        handlers.Add(classes.ado.sz(), new gg(classes.ado, new ff(cch)));
        handlers.Add(classes.ajp.sz(), new gg(classes.ajp, new ff(bvf)));
        handlers.Add(classes.aha.sz(), new gg(classes.aha, new ff(byy)));
        handlers.Add(classes.ajl.sz(), new gg(classes.ajl, new ff(cap)));
        handlers.Add(classes.adv.sz(), new gg(classes.adv, new ff(brg)));
        handlers.Add(classes.aja.sz(), new gg(classes.aja, new ff(ccl)));
        handlers.Add(classes.adj.sz(), new gg(classes.adj, new ff(bxb)));
        handlers.Add(classes.agx.sz(), new gg(classes.agx, new ff(bqw)));
        handlers.Add(classes.ajx.sz(), new gg(classes.ajx, new ff(byz)));
        handlers.Add(classes.agg.sz(), new gg(classes.agg, new ff(bwb)));
        handlers.Add(classes.ajo.sz(), new gg(classes.ajo, new ff(bur)));
        handlers.Add(classes.adb.sz(), new gg(classes.adb, new ff(buv)));
        handlers.Add(classes.aew.sz(), new gg(classes.aew, new ff(caf)));
        handlers.Add(classes.afq.sz(), new gg(classes.afq, new ff(bsy)));
        handlers.Add(classes.agp.sz(), new gg(classes.agp, new ff(bsj)));
        handlers.Add(classes.akg.sz(), new gg(classes.akg, new ff(bpr)));
        handlers.Add(classes.aiw.sz(), new gg(classes.aiw, new ff(bwp)));
        handlers.Add(classes.adq.sz(), new gg(classes.adq, new ff(cau)));
        handlers.Add(classes.acy.sz(), new gg(classes.acy, new ff(bxa)));
        handlers.Add(classes.aep.sz(), new gg(classes.aep, new ff(bwx)));
        handlers.Add(classes.aij.sz(), new gg(classes.aij, new ff(byr)));
        // sz() is called once per member, while the map is being built, and the key is fixed from
        // then on. If a member's sz() later returned a different value, looking up the new value
        // would miss that member's entry.
        handlers.Add(classes.akx.sz(), new gg(classes.akx, new ff(bpp)));
        handlers.Add(classes.ahx.sz(), new gg(classes.ahx, new ff(byg)));
        handlers.Add(classes.aee.sz(), new gg(classes.aee, new ff(bxd)));
        handlers.Add(classes.afd.sz(), new gg(classes.afd, new ff(bqn)));
        handlers.Add(classes.ahm.sz(), new gg(classes.ahm, new ff(cbs)));
        handlers.Add(classes.aiv.sz(), new gg(classes.aiv, new ff(bux)));
        handlers.Add(classes.akn.sz(), new gg(classes.akn, new ff(btj)));
        handlers.Add(classes.aio.sz(), new gg(classes.aio, new ff(bwt)));
        handlers.Add(classes.akz.sz(), new gg(classes.akz, new ff(buw)));
        handlers.Add(classes.aia.sz(), new gg(classes.aia, new ff(cbt)));
        handlers.Add(classes.aff.sz(), new gg(classes.aff, new ff(cbf)));
        handlers.Add(classes.aef.sz(), new gg(classes.aef, new ff(bvg)));
        handlers.Add(classes.afi.sz(), new gg(classes.afi, new ff(cbk)));
        handlers.Add(classes.ajw.sz(), new gg(classes.ajw, new ff(cck)));
        handlers.Add(classes.ajb.sz(), new gg(classes.ajb, new ff(btb)));
        handlers.Add(classes.aec.sz(), new gg(classes.aec, new ff(bqr)));
        handlers.Add(classes.agh.sz(), new gg(classes.agh, new ff(bxu)));
        handlers.Add(classes.aeb.sz(), new gg(classes.aeb, new ff(bwn)));
        handlers.Add(classes.ait.sz(), new gg(classes.ait, new ff(bzz)));
        handlers.Add(classes.akd.sz(), new gg(classes.akd, new ff(bpu)));
        handlers.Add(classes.afo.sz(), new gg(classes.afo, new ff(bti)));
        handlers.Add(classes.aek.sz(), new gg(classes.aek, new ff(bul)));
        handlers.Add(classes.aik.sz(), new gg(classes.aik, new ff(bus)));
        handlers.Add(classes.adt.sz(), new gg(classes.adt, new ff(ccg)));
        handlers.Add(classes.agn.sz(), new gg(classes.agn, new ff(bqo)));
        handlers.Add(classes.aey.sz(), new gg(classes.aey, new ff(bxs)));
        handlers.Add(classes.agy.sz(), new gg(classes.agy, new ff(bwa)));
        handlers.Add(classes.ahd.sz(), new gg(classes.ahd, new ff(cbq)));
        handlers.Add(classes.ago.sz(), new gg(classes.ago, new ff(bwv)));
        handlers.Add(classes.aen.sz(), new gg(classes.aen, new ff(cce)));
        handlers.Add(classes.aif.sz(), new gg(classes.aif, new ff(bth)));
        handlers.Add(classes.ahk.sz(), new gg(classes.ahk, new ff(bxp)));
        handlers.Add(classes.adi.sz(), new gg(classes.adi, new ff(bwy)));
        handlers.Add(classes.ahe.sz(), new gg(classes.ahe, new ff(byf)));
        handlers.Add(classes.ajy.sz(), new gg(classes.ajy, new ff(btk)));
        handlers.Add(classes.aku.sz(), new gg(classes.aku, new ff(btz)));
        handlers.Add(classes.ahj.sz(), new gg(classes.ahj, new ff(bzy)));
        handlers.Add(classes.aje.sz(), new gg(classes.aje, new ff(bqe)));
        handlers.Add(classes.aea.sz(), new gg(classes.aea, new ff(ccj)));
        handlers.Add(classes.adw.sz(), new gg(classes.adw, new ff(bpv)));
        handlers.Add(classes.akr.sz(), new gg(classes.akr, new ff(bvr)));
        // Last of the 205 entries. A new entry can go anywhere in the list, but its member's sz()
        // must differ from all 205 values already used. Adding more than 51 entries would also go
        // past the capacity set at the top.
        handlers.Add(classes.aft.sz(), new gg(classes.aft, new ff(bxo)));
        // The filled dictionary goes straight to the caller, and this method keeps no reference to
        // it. Entries the caller adds or removes therefore change only that instance, and the next
        // call starts again from an empty table.
        return handlers;
    }
}
