/*
 * Builds a lookup table from integer keys to descriptor entries, where each entry pairs a member
 * source read from the reflection context with the factory delegate assigned to it.
 * CreateDescriptorMap reads 205 sources from the context and asks each one for its key through
 * GetKey. It then stores the source and its factory under that key through a small static helper.
 * Which factory goes with which source is set line by line here and cannot be worked out from the
 * numbers in the names. The map is built in one call and is returned only after every insertion
 * has succeeded.
 */
using System.Collections.Generic;

internal sealed partial class DescriptorTableFactory
{
    /// <summary>
    /// The context is the only input, and each source property on it is read once, in the order
    /// written. Every call allocates and fills a new dictionary, so two calls give two separate
    /// tables with the same contents rather than one shared table.
    /// </summary>
    private static Dictionary<int, DescriptorEntry> CreateDescriptorMap(ReflectionContext context)
    {
        // A starting capacity of 256 already covers the 205 entries added below, so filling the
        // dictionary needs no resize on the way. Entries added beyond the capacity would still
        // work, because the dictionary grows on its own, just with an extra rehash.
        var map = new Dictionary<int, DescriptorEntry>(256);

        // This is a static local function, so it cannot capture locals, which is why the target
        // dictionary is passed in explicitly. Dictionary.Add throws ArgumentException when the key
        // is already present. If two sources return the same key, the build stops at the second
        // one. The exception leaves the method, so the partly filled map is never returned.
        static void Add(Dictionary<int, DescriptorEntry> target, MemberSource source, DescriptorFactory factory)
            => target.Add(source.GetKey(), new DescriptorEntry(source, factory));

        // Each line binds one source to one factory. The factory is a method group converted to a
        // DescriptorFactory delegate and handed uncalled to the DescriptorEntry constructor. For
        // example, this entry is stored under whatever Source171.GetKey() returns and pairs that
        // source with Create162.
        Add(map, context.Source171, Create162);
        Add(map, context.Source111, Create259);
        Add(map, context.Source034, Create209);
        Add(map, context.Source065, Create090);
        Add(map, context.Source048, Create228);
        Add(map, context.Source123, Create041);
        Add(map, context.Source075, Create202);
        Add(map, context.Source162, Create268);
        Add(map, context.Source007, Create203);
        Add(map, context.Source066, Create116);
        Add(map, context.Source132, Create201);
        Add(map, context.Source039, Create093);
        Add(map, context.Source035, Create356);
        Add(map, context.Source031, Create204);
        Add(map, context.Source021, Create132);
        Add(map, context.Source133, Create358);
        Add(map, context.Source186, Create018);
        Add(map, context.Source125, Create336);
        Add(map, context.Source010, Create239);
        Add(map, context.Source036, Create305);
        Add(map, context.Source184, Create172);
        Add(map, context.Source188, Create107);
        Add(map, context.Source124, Create294);
        Add(map, context.Source170, Create272);
        Add(map, context.Source163, Create324);
        Add(map, context.Source161, Create120);
        Add(map, context.Source128, Create045);
        Add(map, context.Source016, Create307);
        Add(map, context.Source108, Create067);
        Add(map, context.Source212, Create096);
        Add(map, context.Source151, Create175);
        Add(map, context.Source055, Create271);
        Add(map, context.Source027, Create312);
        Add(map, context.Source189, Create241);
        Add(map, context.Source058, Create328);
        Add(map, context.Source199, Create301);
        Add(map, context.Source172, Create233);
        Add(map, context.Source047, Create275);
        Add(map, context.Source067, Create155);
        Add(map, context.Source069, Create193);
        Add(map, context.Source139, Create332);
        Add(map, context.Source217, Create185);
        Add(map, context.Source113, Create335);
        Add(map, context.Source073, Create330);
        Add(map, context.Source153, Create083);
        Add(map, context.Source118, Create115);
        Add(map, context.Source141, Create142);
        // The source and factory numbers are neither sorted nor matched to each other. To find the
        // factory that serves a given source, look up that source's line here instead of deriving
        // it from its number.
        Add(map, context.Source131, Create191);
        Add(map, context.Source082, Create299);
        Add(map, context.Source049, Create292);
        Add(map, context.Source114, Create144);
        Add(map, context.Source134, Create133);
        Add(map, context.Source043, Create240);
        Add(map, context.Source033, Create022);
        Add(map, context.Source179, Create338);
        Add(map, context.Source129, Create317);
        Add(map, context.Source203, Create068);
        Add(map, context.Source083, Create118);
        Add(map, context.Source004, Create344);
        Add(map, context.Source205, Create244);
        Add(map, context.Source181, Create176);
        Add(map, context.Source087, Create089);
        Add(map, context.Source201, Create325);
        Add(map, context.Source138, Create278);
        Add(map, context.Source185, Create126);
        Add(map, context.Source104, Create177);
        Add(map, context.Source001, Create178);
        Add(map, context.Source107, Create105);
        Add(map, context.Source219, Create343);
        Add(map, context.Source190, Create350);
        Add(map, context.Source168, Create032);
        Add(map, context.Source187, Create157);
        Add(map, context.Source103, Create100);
        Add(map, context.Source077, Create355);
        Add(map, context.Source060, Create149);
        Add(map, context.Source208, Create094);
        Add(map, context.Source044, Create039);
        Add(map, context.Source014, Create339);
        Add(map, context.Source085, Create044);
        Add(map, context.Source023, Create250);
        Add(map, context.Source042, Create285);
        Add(map, context.Source122, Create313);
        Add(map, context.Source054, Create160);
        Add(map, context.Source210, Create001);
        Add(map, context.Source173, Create300);
        Add(map, context.Source127, Create276);
        Add(map, context.Source126, Create311);
        Add(map, context.Source214, Create019);
        Add(map, context.Source130, Create264);
        Add(map, context.Source018, Create290);
        Add(map, context.Source072, Create314);
        Add(map, context.Source121, Create184);
        Add(map, context.Source022, Create108);
        Add(map, context.Source140, Create082);
        Add(map, context.Source003, Create061);
        Add(map, context.Source167, Create277);
        Add(map, context.Source211, Create053);
        Add(map, context.Source096, Create154);
        Add(map, context.Source074, Create002);
        Add(map, context.Source142, Create322);
        Add(map, context.Source175, Create186);
        Add(map, context.Source086, Create180);
        // Line order has no effect on lookups, since entries are found by key alone. It only
        // decides which of two clashing sources raises the error: the one added later throws.
        Add(map, context.Source207, Create148);
        Add(map, context.Source102, Create229);
        Add(map, context.Source070, Create015);
        Add(map, context.Source009, Create168);
        Add(map, context.Source062, Create289);
        Add(map, context.Source136, Create302);
        Add(map, context.Source071, Create207);
        Add(map, context.Source076, Create188);
        Add(map, context.Source156, Create249);
        Add(map, context.Source149, Create187);
        Add(map, context.Source206, Create023);
        Add(map, context.Source192, Create283);
        Add(map, context.Source193, Create216);
        Add(map, context.Source166, Create055);
        Add(map, context.Source195, Create034);
        Add(map, context.Source025, Create165);
        Add(map, context.Source056, Create117);
        Add(map, context.Source169, Create346);
        Add(map, context.Source119, Create151);
        Add(map, context.Source176, Create016);
        Add(map, context.Source053, Create058);
        Add(map, context.Source155, Create174);
        Add(map, context.Source041, Create171);
        Add(map, context.Source182, Create088);
        Add(map, context.Source040, Create179);
        Add(map, context.Source204, Create270);
        Add(map, context.Source164, Create075);
        Add(map, context.Source100, Create334);
        Add(map, context.Source178, Create256);
        Add(map, context.Source046, Create223);
        Add(map, context.Source063, Create279);
        Add(map, context.Source029, Create235);
        Add(map, context.Source112, Create197);
        Add(map, context.Source068, Create169);
        Add(map, context.Source015, Create124);
        Add(map, context.Source098, Create102);
        Add(map, context.Source196, Create042);
        Add(map, context.Source135, Create320);
        Add(map, context.Source059, Create349);
        Add(map, context.Source116, Create273);
        Add(map, context.Source209, Create135);
        Add(map, context.Source194, Create095);
        Add(map, context.Source052, Create085);
        Add(map, context.Source032, Create109);
        Add(map, context.Source106, Create222);
        Add(map, context.Source120, Create047);
        Add(map, context.Source092, Create293);
        Add(map, context.Source198, Create286);
        Add(map, context.Source158, Create081);
        Add(map, context.Source147, Create182);
        Add(map, context.Source061, Create353);
        Add(map, context.Source174, Create219);
        Add(map, context.Source154, Create104);
        Add(map, context.Source020, Create284);
        Add(map, context.Source137, Create214);
        Add(map, context.Source101, Create027);
        Add(map, context.Source064, Create234);
        Add(map, context.Source038, Create112);
        Add(map, context.Source115, Create143);
        Add(map, context.Source145, Create125);
        Add(map, context.Source152, Create218);
        Add(map, context.Source002, Create342);
        Add(map, context.Source028, Create087);
        Add(map, context.Source213, Create166);
        Add(map, context.Source165, Create147);
        Add(map, context.Source218, Create352);
        Add(map, context.Source094, Create255);
        Add(map, context.Source144, Create231);
        Add(map, context.Source080, Create137);
        Add(map, context.Source109, Create130);
        Add(map, context.Source005, Create114);
        Add(map, context.Source057, Create064);
        Add(map, context.Source099, Create319);
        Add(map, context.Source088, Create323);
        Add(map, context.Source078, Create345);
        Add(map, context.Source012, Create138);
        Add(map, context.Source117, Create303);
        Add(map, context.Source110, Create012);
        Add(map, context.Source146, Create220);
        Add(map, context.Source143, Create282);
        Add(map, context.Source160, Create248);
        Add(map, context.Source197, Create252);
        Add(map, context.Source013, Create215);
        Add(map, context.Source037, Create230);
        Add(map, context.Source091, Create329);
        Add(map, context.Source191, Create043);
        Add(map, context.Source180, Create262);
        Add(map, context.Source093, Create079);
        Add(map, context.Source084, Create048);
        Add(map, context.Source097, Create340);
        Add(map, context.Source019, Create080);
        Add(map, context.Source045, Create225);
        Add(map, context.Source089, Create106);
        Add(map, context.Source157, Create084);
        Add(map, context.Source050, Create026);
        Add(map, context.Source030, Create206);
        Add(map, context.Source006, Create260);
        Add(map, context.Source011, Create296);
        Add(map, context.Source159, Create077);
        Add(map, context.Source024, Create211);
        Add(map, context.Source177, Create243);
        Add(map, context.Source200, Create010);
        // This is the last of the 205 insertions. A new pairing may go anywhere in the list, as
        // long as its source's key differs from every key added here.
        Add(map, context.Source017, Create227);

        // This line is reached only when all keys were distinct, so the returned map holds exactly
        // one entry for each Add call above.
        return map;
    }
}
