/*
 * Builds a lookup from integer codes to entries, where each entry pairs one key taken from a
 * CodeTable with a handler delegate bound to the Handle method of the same number. BuildEntries
 * reads the 205 keys Key001 through Key205 from the table in order, asks each key for its code
 * with GetCode, and adds that code and a new CodeEntry to a fresh dictionary. The dictionary is
 * created, filled and returned within the one call, so calls share no state and each call yields a
 * new, independent map. A lookup by code then gives back both the key that produced the code and
 * the handler paired with it.
 */
using System.Collections.Generic;

internal sealed partial class CodeTableBuilder
{
	/// <summary>
	/// Returns a new dictionary with one entry per key of the given table, 205 in all, keyed by the
	/// value each key's GetCode returns. The table must be non-null, because its first property is
	/// read before anything else; a null table fails on that read and nothing is returned. The 205
	/// codes must all differ. Dictionary.Add throws ArgumentException on a repeated key, so a clash
	/// at, say, the fortieth add ends the method there, and the 39 entries already added are lost
	/// with the local dictionary.
	/// </summary>
	private static Dictionary<int, CodeEntry> BuildEntries(CodeTable table)
	{
		// The capacity of 256 is more than the 205 entries added below, so the dictionary never
		// has to grow and rehash while it is filled. More keys can be added without going past
		// this capacity until the count exceeds 256, and going past it is still correct and only
		// costs a resize.
		Dictionary<int, CodeEntry> entries = new Dictionary<int, CodeEntry>(256);
		// The first thirty keys go through this local before GetCode is called. The CodeEntry is
		// then given the key read again from the table, not this local. So the code and the stored
		// key come from two separate reads of the same property, and they match only if that
		// property returns the same key each time.
		CodeKey key = table.Key001;
		// Handle001 is bound as a method group inside a static method, so it and every other
		// HandleNNN named here must be static members reachable from this class. Each entry's
		// handler number matches its key number. Moving a line without its partner would pair a
		// key with the wrong handler.
		entries.Add(key.GetCode(), new CodeEntry(table.Key001, new CodeHandler(Handle001)));
		// The one local is reassigned for each of the thirty keys rather than declared anew. After
		// this line it holds Key002, and nothing later reads it for Key001.
		key = table.Key002;
		entries.Add(key.GetCode(), new CodeEntry(table.Key002, new CodeHandler(Handle002)));
		key = table.Key003;
		entries.Add(key.GetCode(), new CodeEntry(table.Key003, new CodeHandler(Handle003)));
		key = table.Key004;
		entries.Add(key.GetCode(), new CodeEntry(table.Key004, new CodeHandler(Handle004)));
		key = table.Key005;
		entries.Add(key.GetCode(), new CodeEntry(table.Key005, new CodeHandler(Handle005)));
		key = table.Key006;
		entries.Add(key.GetCode(), new CodeEntry(table.Key006, new CodeHandler(Handle006)));
		key = table.Key007;
		entries.Add(key.GetCode(), new CodeEntry(table.Key007, new CodeHandler(Handle007)));
		key = table.Key008;
		entries.Add(key.GetCode(), new CodeEntry(table.Key008, new CodeHandler(Handle008)));
		key = table.Key009;
		entries.Add(key.GetCode(), new CodeEntry(table.Key009, new CodeHandler(Handle009)));
		key = table.Key010;
		entries.Add(key.GetCode(), new CodeEntry(table.Key010, new CodeHandler(Handle010)));
		key = table.Key011;
		// Keys are added in ascending number order. That order decides which add throws when two
		// codes collide: the later one fails, and the check is against every entry added so far.
		entries.Add(key.GetCode(), new CodeEntry(table.Key011, new CodeHandler(Handle011)));
		key = table.Key012;
		entries.Add(key.GetCode(), new CodeEntry(table.Key012, new CodeHandler(Handle012)));
		key = table.Key013;
		entries.Add(key.GetCode(), new CodeEntry(table.Key013, new CodeHandler(Handle013)));
		key = table.Key014;
		entries.Add(key.GetCode(), new CodeEntry(table.Key014, new CodeHandler(Handle014)));
		key = table.Key015;
		entries.Add(key.GetCode(), new CodeEntry(table.Key015, new CodeHandler(Handle015)));
		key = table.Key016;
		entries.Add(key.GetCode(), new CodeEntry(table.Key016, new CodeHandler(Handle016)));
		key = table.Key017;
		entries.Add(key.GetCode(), new CodeEntry(table.Key017, new CodeHandler(Handle017)));
		key = table.Key018;
		entries.Add(key.GetCode(), new CodeEntry(table.Key018, new CodeHandler(Handle018)));
		key = table.Key019;
		entries.Add(key.GetCode(), new CodeEntry(table.Key019, new CodeHandler(Handle019)));
		key = table.Key020;
		entries.Add(key.GetCode(), new CodeEntry(table.Key020, new CodeHandler(Handle020)));
		key = table.Key021;
		// The dictionary keys are plain int values taken from GetCode at build time. A later
		// change to a key or to the table does not move an existing entry to another code in this
		// map.
		entries.Add(key.GetCode(), new CodeEntry(table.Key021, new CodeHandler(Handle021)));
		key = table.Key022;
		entries.Add(key.GetCode(), new CodeEntry(table.Key022, new CodeHandler(Handle022)));
		key = table.Key023;
		entries.Add(key.GetCode(), new CodeEntry(table.Key023, new CodeHandler(Handle023)));
		key = table.Key024;
		entries.Add(key.GetCode(), new CodeEntry(table.Key024, new CodeHandler(Handle024)));
		key = table.Key025;
		entries.Add(key.GetCode(), new CodeEntry(table.Key025, new CodeHandler(Handle025)));
		key = table.Key026;
		entries.Add(key.GetCode(), new CodeEntry(table.Key026, new CodeHandler(Handle026)));
		key = table.Key027;
		entries.Add(key.GetCode(), new CodeEntry(table.Key027, new CodeHandler(Handle027)));
		key = table.Key028;
		entries.Add(key.GetCode(), new CodeEntry(table.Key028, new CodeHandler(Handle028)));
		key = table.Key029;
		entries.Add(key.GetCode(), new CodeEntry(table.Key029, new CodeHandler(Handle029)));
		key = table.Key030;
		entries.Add(key.GetCode(), new CodeEntry(table.Key030, new CodeHandler(Handle030)));
		// From Key031 onward there is no local. Each key is read from the table once for GetCode
		// and again for the CodeEntry, the same two reads as in the lines above. The resulting
		// entry is the same as long as the property returns the same key both times.
		entries.Add(table.Key031.GetCode(), new CodeEntry(table.Key031, new CodeHandler(Handle031)));
		entries.Add(table.Key032.GetCode(), new CodeEntry(table.Key032, new CodeHandler(Handle032)));
		entries.Add(table.Key033.GetCode(), new CodeEntry(table.Key033, new CodeHandler(Handle033)));
		entries.Add(table.Key034.GetCode(), new CodeEntry(table.Key034, new CodeHandler(Handle034)));
		entries.Add(table.Key035.GetCode(), new CodeEntry(table.Key035, new CodeHandler(Handle035)));
		entries.Add(table.Key036.GetCode(), new CodeEntry(table.Key036, new CodeHandler(Handle036)));
		entries.Add(table.Key037.GetCode(), new CodeEntry(table.Key037, new CodeHandler(Handle037)));
		entries.Add(table.Key038.GetCode(), new CodeEntry(table.Key038, new CodeHandler(Handle038)));
		entries.Add(table.Key039.GetCode(), new CodeEntry(table.Key039, new CodeHandler(Handle039)));
		entries.Add(table.Key040.GetCode(), new CodeEntry(table.Key040, new CodeHandler(Handle040)));
		entries.Add(table.Key041.GetCode(), new CodeEntry(table.Key041, new CodeHandler(Handle041)));
		// Adding a key means the table must expose it and a matching static HandleNNN must exist,
		// then one more line is needed here. The capacity above still covers the count up to 256
		// entries.
		entries.Add(table.Key042.GetCode(), new CodeEntry(table.Key042, new CodeHandler(Handle042)));
		entries.Add(table.Key043.GetCode(), new CodeEntry(table.Key043, new CodeHandler(Handle043)));
		entries.Add(table.Key044.GetCode(), new CodeEntry(table.Key044, new CodeHandler(Handle044)));
		entries.Add(table.Key045.GetCode(), new CodeEntry(table.Key045, new CodeHandler(Handle045)));
		entries.Add(table.Key046.GetCode(), new CodeEntry(table.Key046, new CodeHandler(Handle046)));
		entries.Add(table.Key047.GetCode(), new CodeEntry(table.Key047, new CodeHandler(Handle047)));
		entries.Add(table.Key048.GetCode(), new CodeEntry(table.Key048, new CodeHandler(Handle048)));
		entries.Add(table.Key049.GetCode(), new CodeEntry(table.Key049, new CodeHandler(Handle049)));
		entries.Add(table.Key050.GetCode(), new CodeEntry(table.Key050, new CodeHandler(Handle050)));
		entries.Add(table.Key051.GetCode(), new CodeEntry(table.Key051, new CodeHandler(Handle051)));
		entries.Add(table.Key052.GetCode(), new CodeEntry(table.Key052, new CodeHandler(Handle052)));
		entries.Add(table.Key053.GetCode(), new CodeEntry(table.Key053, new CodeHandler(Handle053)));
		entries.Add(table.Key054.GetCode(), new CodeEntry(table.Key054, new CodeHandler(Handle054)));
		entries.Add(table.Key055.GetCode(), new CodeEntry(table.Key055, new CodeHandler(Handle055)));
		entries.Add(table.Key056.GetCode(), new CodeEntry(table.Key056, new CodeHandler(Handle056)));
		entries.Add(table.Key057.GetCode(), new CodeEntry(table.Key057, new CodeHandler(Handle057)));
		entries.Add(table.Key058.GetCode(), new CodeEntry(table.Key058, new CodeHandler(Handle058)));
		entries.Add(table.Key059.GetCode(), new CodeEntry(table.Key059, new CodeHandler(Handle059)));
		entries.Add(table.Key060.GetCode(), new CodeEntry(table.Key060, new CodeHandler(Handle060)));
		entries.Add(table.Key061.GetCode(), new CodeEntry(table.Key061, new CodeHandler(Handle061)));
		// A separate CodeHandler delegate object is created for each entry, so no two entries
		// share a delegate instance.
		entries.Add(table.Key062.GetCode(), new CodeEntry(table.Key062, new CodeHandler(Handle062)));
		entries.Add(table.Key063.GetCode(), new CodeEntry(table.Key063, new CodeHandler(Handle063)));
		entries.Add(table.Key064.GetCode(), new CodeEntry(table.Key064, new CodeHandler(Handle064)));
		entries.Add(table.Key065.GetCode(), new CodeEntry(table.Key065, new CodeHandler(Handle065)));
		entries.Add(table.Key066.GetCode(), new CodeEntry(table.Key066, new CodeHandler(Handle066)));
		entries.Add(table.Key067.GetCode(), new CodeEntry(table.Key067, new CodeHandler(Handle067)));
		entries.Add(table.Key068.GetCode(), new CodeEntry(table.Key068, new CodeHandler(Handle068)));
		entries.Add(table.Key069.GetCode(), new CodeEntry(table.Key069, new CodeHandler(Handle069)));
		entries.Add(table.Key070.GetCode(), new CodeEntry(table.Key070, new CodeHandler(Handle070)));
		entries.Add(table.Key071.GetCode(), new CodeEntry(table.Key071, new CodeHandler(Handle071)));
		entries.Add(table.Key072.GetCode(), new CodeEntry(table.Key072, new CodeHandler(Handle072)));
		entries.Add(table.Key073.GetCode(), new CodeEntry(table.Key073, new CodeHandler(Handle073)));
		entries.Add(table.Key074.GetCode(), new CodeEntry(table.Key074, new CodeHandler(Handle074)));
		entries.Add(table.Key075.GetCode(), new CodeEntry(table.Key075, new CodeHandler(Handle075)));
		entries.Add(table.Key076.GetCode(), new CodeEntry(table.Key076, new CodeHandler(Handle076)));
		entries.Add(table.Key077.GetCode(), new CodeEntry(table.Key077, new CodeHandler(Handle077)));
		entries.Add(table.Key078.GetCode(), new CodeEntry(table.Key078, new CodeHandler(Handle078)));
		entries.Add(table.Key079.GetCode(), new CodeEntry(table.Key079, new CodeHandler(Handle079)));
		entries.Add(table.Key080.GetCode(), new CodeEntry(table.Key080, new CodeHandler(Handle080)));
		entries.Add(table.Key081.GetCode(), new CodeEntry(table.Key081, new CodeHandler(Handle081)));
		// Zero and negative codes are accepted as dictionary keys like any other int. Only a code
		// that an earlier key already produced is rejected.
		entries.Add(table.Key082.GetCode(), new CodeEntry(table.Key082, new CodeHandler(Handle082)));
		entries.Add(table.Key083.GetCode(), new CodeEntry(table.Key083, new CodeHandler(Handle083)));
		entries.Add(table.Key084.GetCode(), new CodeEntry(table.Key084, new CodeHandler(Handle084)));
		entries.Add(table.Key085.GetCode(), new CodeEntry(table.Key085, new CodeHandler(Handle085)));
		entries.Add(table.Key086.GetCode(), new CodeEntry(table.Key086, new CodeHandler(Handle086)));
		entries.Add(table.Key087.GetCode(), new CodeEntry(table.Key087, new CodeHandler(Handle087)));
		entries.Add(table.Key088.GetCode(), new CodeEntry(table.Key088, new CodeHandler(Handle088)));
		entries.Add(table.Key089.GetCode(), new CodeEntry(table.Key089, new CodeHandler(Handle089)));
		entries.Add(table.Key090.GetCode(), new CodeEntry(table.Key090, new CodeHandler(Handle090)));
		entries.Add(table.Key091.GetCode(), new CodeEntry(table.Key091, new CodeHandler(Handle091)));
		entries.Add(table.Key092.GetCode(), new CodeEntry(table.Key092, new CodeHandler(Handle092)));
		entries.Add(table.Key093.GetCode(), new CodeEntry(table.Key093, new CodeHandler(Handle093)));
		entries.Add(table.Key094.GetCode(), new CodeEntry(table.Key094, new CodeHandler(Handle094)));
		entries.Add(table.Key095.GetCode(), new CodeEntry(table.Key095, new CodeHandler(Handle095)));
		entries.Add(table.Key096.GetCode(), new CodeEntry(table.Key096, new CodeHandler(Handle096)));
		entries.Add(table.Key097.GetCode(), new CodeEntry(table.Key097, new CodeHandler(Handle097)));
		entries.Add(table.Key098.GetCode(), new CodeEntry(table.Key098, new CodeHandler(Handle098)));
		entries.Add(table.Key099.GetCode(), new CodeEntry(table.Key099, new CodeHandler(Handle099)));
		// Example of the mapping: if table.Key100.GetCode() returned 500, then entries[500] would
		// hold Key100 with a handler that calls Handle100.
		entries.Add(table.Key100.GetCode(), new CodeEntry(table.Key100, new CodeHandler(Handle100)));
		entries.Add(table.Key101.GetCode(), new CodeEntry(table.Key101, new CodeHandler(Handle101)));
		entries.Add(table.Key102.GetCode(), new CodeEntry(table.Key102, new CodeHandler(Handle102)));
		entries.Add(table.Key103.GetCode(), new CodeEntry(table.Key103, new CodeHandler(Handle103)));
		entries.Add(table.Key104.GetCode(), new CodeEntry(table.Key104, new CodeHandler(Handle104)));
		entries.Add(table.Key105.GetCode(), new CodeEntry(table.Key105, new CodeHandler(Handle105)));
		entries.Add(table.Key106.GetCode(), new CodeEntry(table.Key106, new CodeHandler(Handle106)));
		entries.Add(table.Key107.GetCode(), new CodeEntry(table.Key107, new CodeHandler(Handle107)));
		entries.Add(table.Key108.GetCode(), new CodeEntry(table.Key108, new CodeHandler(Handle108)));
		entries.Add(table.Key109.GetCode(), new CodeEntry(table.Key109, new CodeHandler(Handle109)));
		entries.Add(table.Key110.GetCode(), new CodeEntry(table.Key110, new CodeHandler(Handle110)));
		entries.Add(table.Key111.GetCode(), new CodeEntry(table.Key111, new CodeHandler(Handle111)));
		// Once the map is built, finding the entry for a code is a hash lookup on the int. GetCode
		// does not have to be called again on any of the keys.
		entries.Add(table.Key112.GetCode(), new CodeEntry(table.Key112, new CodeHandler(Handle112)));
		entries.Add(table.Key113.GetCode(), new CodeEntry(table.Key113, new CodeHandler(Handle113)));
		entries.Add(table.Key114.GetCode(), new CodeEntry(table.Key114, new CodeHandler(Handle114)));
		entries.Add(table.Key115.GetCode(), new CodeEntry(table.Key115, new CodeHandler(Handle115)));
		entries.Add(table.Key116.GetCode(), new CodeEntry(table.Key116, new CodeHandler(Handle116)));
		entries.Add(table.Key117.GetCode(), new CodeEntry(table.Key117, new CodeHandler(Handle117)));
		entries.Add(table.Key118.GetCode(), new CodeEntry(table.Key118, new CodeHandler(Handle118)));
		entries.Add(table.Key119.GetCode(), new CodeEntry(table.Key119, new CodeHandler(Handle119)));
		entries.Add(table.Key120.GetCode(), new CodeEntry(table.Key120, new CodeHandler(Handle120)));
		entries.Add(table.Key121.GetCode(), new CodeEntry(table.Key121, new CodeHandler(Handle121)));
		entries.Add(table.Key122.GetCode(), new CodeEntry(table.Key122, new CodeHandler(Handle122)));
		entries.Add(table.Key123.GetCode(), new CodeEntry(table.Key123, new CodeHandler(Handle123)));
		entries.Add(table.Key124.GetCode(), new CodeEntry(table.Key124, new CodeHandler(Handle124)));
		entries.Add(table.Key125.GetCode(), new CodeEntry(table.Key125, new CodeHandler(Handle125)));
		entries.Add(table.Key126.GetCode(), new CodeEntry(table.Key126, new CodeHandler(Handle126)));
		entries.Add(table.Key127.GetCode(), new CodeEntry(table.Key127, new CodeHandler(Handle127)));
		entries.Add(table.Key128.GetCode(), new CodeEntry(table.Key128, new CodeHandler(Handle128)));
		entries.Add(table.Key129.GetCode(), new CodeEntry(table.Key129, new CodeHandler(Handle129)));
		entries.Add(table.Key130.GetCode(), new CodeEntry(table.Key130, new CodeHandler(Handle130)));
		entries.Add(table.Key131.GetCode(), new CodeEntry(table.Key131, new CodeHandler(Handle131)));
		// A key whose code equals that of any earlier key makes this Add throw. For example, if
		// Key132 shared a code with Key005, the method would stop here with 131 entries added and
		// none returned.
		entries.Add(table.Key132.GetCode(), new CodeEntry(table.Key132, new CodeHandler(Handle132)));
		entries.Add(table.Key133.GetCode(), new CodeEntry(table.Key133, new CodeHandler(Handle133)));
		entries.Add(table.Key134.GetCode(), new CodeEntry(table.Key134, new CodeHandler(Handle134)));
		entries.Add(table.Key135.GetCode(), new CodeEntry(table.Key135, new CodeHandler(Handle135)));
		entries.Add(table.Key136.GetCode(), new CodeEntry(table.Key136, new CodeHandler(Handle136)));
		entries.Add(table.Key137.GetCode(), new CodeEntry(table.Key137, new CodeHandler(Handle137)));
		entries.Add(table.Key138.GetCode(), new CodeEntry(table.Key138, new CodeHandler(Handle138)));
		entries.Add(table.Key139.GetCode(), new CodeEntry(table.Key139, new CodeHandler(Handle139)));
		entries.Add(table.Key140.GetCode(), new CodeEntry(table.Key140, new CodeHandler(Handle140)));
		entries.Add(table.Key141.GetCode(), new CodeEntry(table.Key141, new CodeHandler(Handle141)));
		entries.Add(table.Key142.GetCode(), new CodeEntry(table.Key142, new CodeHandler(Handle142)));
		entries.Add(table.Key143.GetCode(), new CodeEntry(table.Key143, new CodeHandler(Handle143)));
		entries.Add(table.Key144.GetCode(), new CodeEntry(table.Key144, new CodeHandler(Handle144)));
		entries.Add(table.Key145.GetCode(), new CodeEntry(table.Key145, new CodeHandler(Handle145)));
		entries.Add(table.Key146.GetCode(), new CodeEntry(table.Key146, new CodeHandler(Handle146)));
		entries.Add(table.Key147.GetCode(), new CodeEntry(table.Key147, new CodeHandler(Handle147)));
		entries.Add(table.Key148.GetCode(), new CodeEntry(table.Key148, new CodeHandler(Handle148)));
		entries.Add(table.Key149.GetCode(), new CodeEntry(table.Key149, new CodeHandler(Handle149)));
		entries.Add(table.Key150.GetCode(), new CodeEntry(table.Key150, new CodeHandler(Handle150)));
		entries.Add(table.Key151.GetCode(), new CodeEntry(table.Key151, new CodeHandler(Handle151)));
		entries.Add(table.Key152.GetCode(), new CodeEntry(table.Key152, new CodeHandler(Handle152)));
		entries.Add(table.Key153.GetCode(), new CodeEntry(table.Key153, new CodeHandler(Handle153)));
		entries.Add(table.Key154.GetCode(), new CodeEntry(table.Key154, new CodeHandler(Handle154)));
		entries.Add(table.Key155.GetCode(), new CodeEntry(table.Key155, new CodeHandler(Handle155)));
		entries.Add(table.Key156.GetCode(), new CodeEntry(table.Key156, new CodeHandler(Handle156)));
		entries.Add(table.Key157.GetCode(), new CodeEntry(table.Key157, new CodeHandler(Handle157)));
		entries.Add(table.Key158.GetCode(), new CodeEntry(table.Key158, new CodeHandler(Handle158)));
		entries.Add(table.Key159.GetCode(), new CodeEntry(table.Key159, new CodeHandler(Handle159)));
		entries.Add(table.Key160.GetCode(), new CodeEntry(table.Key160, new CodeHandler(Handle160)));
		entries.Add(table.Key161.GetCode(), new CodeEntry(table.Key161, new CodeHandler(Handle161)));
		// If any GetCode call or CodeEntry constructor throws, the exception leaves the method at
		// once and the partly filled dictionary is not returned to the caller.
		entries.Add(table.Key162.GetCode(), new CodeEntry(table.Key162, new CodeHandler(Handle162)));
		entries.Add(table.Key163.GetCode(), new CodeEntry(table.Key163, new CodeHandler(Handle163)));
		entries.Add(table.Key164.GetCode(), new CodeEntry(table.Key164, new CodeHandler(Handle164)));
		entries.Add(table.Key165.GetCode(), new CodeEntry(table.Key165, new CodeHandler(Handle165)));
		entries.Add(table.Key166.GetCode(), new CodeEntry(table.Key166, new CodeHandler(Handle166)));
		entries.Add(table.Key167.GetCode(), new CodeEntry(table.Key167, new CodeHandler(Handle167)));
		entries.Add(table.Key168.GetCode(), new CodeEntry(table.Key168, new CodeHandler(Handle168)));
		entries.Add(table.Key169.GetCode(), new CodeEntry(table.Key169, new CodeHandler(Handle169)));
		entries.Add(table.Key170.GetCode(), new CodeEntry(table.Key170, new CodeHandler(Handle170)));
		entries.Add(table.Key171.GetCode(), new CodeEntry(table.Key171, new CodeHandler(Handle171)));
		entries.Add(table.Key172.GetCode(), new CodeEntry(table.Key172, new CodeHandler(Handle172)));
		entries.Add(table.Key173.GetCode(), new CodeEntry(table.Key173, new CodeHandler(Handle173)));
		entries.Add(table.Key174.GetCode(), new CodeEntry(table.Key174, new CodeHandler(Handle174)));
		entries.Add(table.Key175.GetCode(), new CodeEntry(table.Key175, new CodeHandler(Handle175)));
		entries.Add(table.Key176.GetCode(), new CodeEntry(table.Key176, new CodeHandler(Handle176)));
		entries.Add(table.Key177.GetCode(), new CodeEntry(table.Key177, new CodeHandler(Handle177)));
		entries.Add(table.Key178.GetCode(), new CodeEntry(table.Key178, new CodeHandler(Handle178)));
		entries.Add(table.Key179.GetCode(), new CodeEntry(table.Key179, new CodeHandler(Handle179)));
		entries.Add(table.Key180.GetCode(), new CodeEntry(table.Key180, new CodeHandler(Handle180)));
		entries.Add(table.Key181.GetCode(), new CodeEntry(table.Key181, new CodeHandler(Handle181)));
		// Removing a line here drops that code from the map entirely. A lookup of that code then
		// finds no entry rather than reaching another handler.
		entries.Add(table.Key182.GetCode(), new CodeEntry(table.Key182, new CodeHandler(Handle182)));
		entries.Add(table.Key183.GetCode(), new CodeEntry(table.Key183, new CodeHandler(Handle183)));
		entries.Add(table.Key184.GetCode(), new CodeEntry(table.Key184, new CodeHandler(Handle184)));
		entries.Add(table.Key185.GetCode(), new CodeEntry(table.Key185, new CodeHandler(Handle185)));
		entries.Add(table.Key186.GetCode(), new CodeEntry(table.Key186, new CodeHandler(Handle186)));
		entries.Add(table.Key187.GetCode(), new CodeEntry(table.Key187, new CodeHandler(Handle187)));
		entries.Add(table.Key188.GetCode(), new CodeEntry(table.Key188, new CodeHandler(Handle188)));
		entries.Add(table.Key189.GetCode(), new CodeEntry(table.Key189, new CodeHandler(Handle189)));
		entries.Add(table.Key190.GetCode(), new CodeEntry(table.Key190, new CodeHandler(Handle190)));
		entries.Add(table.Key191.GetCode(), new CodeEntry(table.Key191, new CodeHandler(Handle191)));
		entries.Add(table.Key192.GetCode(), new CodeEntry(table.Key192, new CodeHandler(Handle192)));
		entries.Add(table.Key193.GetCode(), new CodeEntry(table.Key193, new CodeHandler(Handle193)));
		entries.Add(table.Key194.GetCode(), new CodeEntry(table.Key194, new CodeHandler(Handle194)));
		entries.Add(table.Key195.GetCode(), new CodeEntry(table.Key195, new CodeHandler(Handle195)));
		entries.Add(table.Key196.GetCode(), new CodeEntry(table.Key196, new CodeHandler(Handle196)));
		entries.Add(table.Key197.GetCode(), new CodeEntry(table.Key197, new CodeHandler(Handle197)));
		entries.Add(table.Key198.GetCode(), new CodeEntry(table.Key198, new CodeHandler(Handle198)));
		entries.Add(table.Key199.GetCode(), new CodeEntry(table.Key199, new CodeHandler(Handle199)));
		entries.Add(table.Key200.GetCode(), new CodeEntry(table.Key200, new CodeHandler(Handle200)));
		entries.Add(table.Key201.GetCode(), new CodeEntry(table.Key201, new CodeHandler(Handle201)));
		entries.Add(table.Key202.GetCode(), new CodeEntry(table.Key202, new CodeHandler(Handle202)));
		entries.Add(table.Key203.GetCode(), new CodeEntry(table.Key203, new CodeHandler(Handle203)));
		entries.Add(table.Key204.GetCode(), new CodeEntry(table.Key204, new CodeHandler(Handle204)));
		// Key205 is the last key. If no add threw, the dictionary holds exactly 205 entries after
		// this line.
		entries.Add(table.Key205.GetCode(), new CodeEntry(table.Key205, new CodeHandler(Handle205)));
		// The caller receives the only reference to this dictionary. It can change the map without
		// affecting what later calls to this method build.
		return entries;
	}
}
