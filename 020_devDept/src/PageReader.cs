/*
 * Reads a structured document through DocumentReader and copies its contents into caller-supplied
 * objects. Initialize reads the root dictionary once and keeps wrappers for two lists, pages and
 * annotations, and every later call indexes into those lists. ReadDocumentInfo, ReadPage and
 * ReadAnnotation copy header, per-page and per-annotation values into the target objects they
 * receive. The two BuildWidgets overloads turn a page's target dictionary into ChunkStream
 * descriptors bound to caller arrays. TryReadAnnotationKind, ReadAnnotationBounds and
 * ReadAnnotationStream form a two-step protocol: first learn which stream an annotation carries
 * and how long it is, then copy it into a buffer.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// All state is assigned by the constructors through Initialize and never reassigned afterwards, so
/// every read method sees the same root, page list and annotation list.
/// </summary>
internal sealed class PageReader {

    /// <summary>
    /// Underlying reader; every wrapper and every ChunkStream built here reads through it.
    /// </summary>
    private DocumentReader reader;
    /// <summary>
    /// Root dictionary read once in Initialize; ReadDocumentInfo takes its header values from here.
    /// </summary>
    private DictionaryObject root;

    /// <summary>
    /// Page list from the root; ReadPage and both BuildWidgets use its children by index.
    /// </summary>
    private HandleWrapper pages;
    /// <summary>
    /// Annotation list from the root; the annotation methods bound-check their index against its
    /// length.
    /// </summary>
    private HandleWrapper annotations;


    /// <summary>
    /// 使用文件路径创建读取器。
    /// </summary>
    public PageReader(string path, OpenMode mode) {
        // The reader must exist before Initialize runs, because Initialize reads the root through
        // it; the same fixed table string and the access flag from mode are passed in both
        // constructors.
        this.reader = new DocumentReader(path, StringTable.GetString(-1373353545), mode.Access);
        Initialize();          //执行初始化
    }

    /// <summary>
    /// 使用流创建读取器。
    /// </summary>
    public PageReader(System.IO.Stream stream, OpenMode mode) {
        // Same setup as the path constructor, reading from the given stream instead of a file.
        this.reader = new DocumentReader(stream, StringTable.GetString(-1373353545), mode.Access);
        Initialize();          //执行初始化
    }

    /// <summary>
    /// 读取根字典，并获取页面列表和注释列表。
    /// </summary>
    private void Initialize() {
        // Everything else depends on this root, so this call must stay first.
        this.root = this.reader.ReadRoot();
        // When the root lacks the page key, a wrapper built from the reader with false is used
        // instead, so pages is never null and PageCount and the range checks still have an object
        // to call.
        this.pages = this.root.ContainsKey(StringTable.GetString(-1373630953)) ?
                          new HandleWrapper(this.root.Get(StringTable.GetString(-1373630953))) :
                          new HandleWrapper(this.reader, false);
        // Same fallback for the annotation list, so annotations is also never null after
        // construction.
        this.annotations = this.root.ContainsKey(StringTable.GetString(-1373630967)) ?
                          new HandleWrapper(this.root.Get(StringTable.GetString(-1373630967))) :
                          new HandleWrapper(this.reader, false);
    }

    /// <summary>
    /// Every Read method that takes a target object checks this before touching it, except
    /// BuildWidgets and the annotation stream helpers.
    /// </summary>
    public bool IsReadable() {
        return this.reader.CanRead();
    }

    /// <summary>
    /// Length of the annotation list; valid annotation indices run from 0 to this value minus one.
    /// </summary>
    public long AnnotationCount() {
        return this.annotations.GetLength();
    }

    /// <summary>
    /// Length of the page list; valid page indices for ReadPage run from 0 to this value minus one.
    /// </summary>
    public long PageCount() {
        return this.pages.GetLength();
    }

    /// <summary>
    /// Returns false without touching info when the reader can't read; otherwise fills info and
    /// returns true.
    /// </summary>
    public bool ReadDocumentInfo(DocumentInfoTarget info) {
        if (!IsReadable()) {
            return false;
        }

        // The header, the two numeric values and the type are read without a ContainsKey check, so
        // the root must contain these four keys.
        info.SetHeader(new PdfTextString(this.root.Get(StringTable.GetString(-1373630471))).GetText());
        // GetInteger is cast to uint here with no range check in this method, for both numeric
        // values.
        info.SetFirstValue((uint)new NumberObject(this.root.Get(StringTable.GetString(-1373630490))).GetInteger());
        info.SetSecondValue((uint)new NumberObject(this.root.Get(StringTable.GetString(-1373630507))).GetInteger());
        info.SetType(new PdfTextString(this.root.Get(StringTable.GetString(-1373584764))).GetText());

        // Comment and description are optional; when absent, info keeps whatever it held before.
        if (this.root.ContainsKey(StringTable.GetString(-1373630528))) {
            info.SetComment(new PdfTextString(this.root.Get(StringTable.GetString(-1373630528))).GetText());
        }

        if (this.root.ContainsKey(StringTable.GetString(-1373630552))) {
            info.SetDescription(new PdfTextString(this.root.Get(StringTable.GetString(-1373630552))).GetText());
        }

        // A border dictionary creates a fresh BorderStyle; its width key is required, its style
        // key is optional and is cast from GetInteger to int.
        if (this.root.ContainsKey(StringTable.GetString(-1373630575))) {
            DictionaryObject border = new DictionaryObject(this.root.Get(StringTable.GetString(-1373630575)));
            info.SetBorder(new BorderStyle());
            info.GetBorder().SetWidth(new RealObject(border.Get(StringTable.GetString(-1373630600))).GetValue());
            if (border.ContainsKey(StringTable.GetString(-1373630620))) {
                info.GetBorder().SetStyle((int)new NumberObject(border.Get(StringTable.GetString(-1373630620))).GetInteger());
            }
        }

        // Counts are copied from the two list wrappers, so info also reports how many pages and
        // annotations exist.
        info.SetPageCount(this.pages.GetLength());
        info.SetAnnotationCount(this.annotations.GetLength());
        return true;
    }

    /// <summary>
    /// Fills page from the page entry at index and from the dictionary that entry references;
    /// returns false only for an unreadable reader or an index outside 0 to PageCount minus one.
    /// </summary>
    public bool ReadPage(int index, EntityBuildData page) {
        // Example: with three pages, index 3 or -1 returns false before any field of page is
        // changed.
        if (!IsReadable() || index < 0 || index >= this.pages.GetLength()) {
            return false;
        }

        // entry holds descriptive values for the page; data, reached through the reference key,
        // holds the per-page arrays whose presence drives the Unit flags below.
        DictionaryObject entry = new DictionaryObject(this.pages.GetChild(index));
        // The reference key is read without a ContainsKey check, so every page entry must have it.
        ReferenceObject reference = new ReferenceObject(entry.Get(StringTable.GetString(-1373247219)));
        DictionaryObject data = new DictionaryObject(reference.GetTarget());

        // Id comes from the same type key that ReadDocumentInfo and ReadAnnotation read, and it is
        // required.
        page.Id = new PdfTextString(entry.Get(StringTable.GetString(-1373584764))).GetText();
        // Length is the size reported by the reference, not the number of keys in data.
        page.Length = reference.GetSize();

        if (entry.ContainsKey(StringTable.GetString(-1373319815))) {
            page.Label = new PdfTextString(entry.Get(StringTable.GetString(-1373319815))).GetText();
        }

        if (entry.ContainsKey(StringTable.GetString(-1373630650))) {
            page.Prefix = new PdfTextString(entry.Get(StringTable.GetString(-1373630650))).GetText();
        }

        // The alias list only replaces page.Aliases when it has at least one element; an empty
        // list leaves the caller's aliases untouched.
        if (entry.ContainsKey(StringTable.GetString(-1373630668))) {
            HandleWrapper aliasList = new HandleWrapper(entry.Get(StringTable.GetString(-1373630668)));
            // Clearing inside this check keeps a present but empty list from wiping aliases the
            // caller already set.
            if (aliasList.GetLength() > 0) {
                page.Aliases.Clear();
                for (int i = 0; i < aliasList.GetLength(); i++) {
                    string alias = new PdfTextString(aliasList.GetChild(i)).GetText();
                    page.Aliases.Add(alias);
                }
            }
        }

        if (entry.ContainsKey(StringTable.GetString(-1373630688))) {
            page.Suffix = new PdfTextString(entry.Get(StringTable.GetString(-1373630688))).GetText();
        }

        if (entry.ContainsKey(StringTable.GetString(-1373630705))) {
            page.Source = new PdfTextString(entry.Get(StringTable.GetString(-1373630705))).GetText();
        }

        if (entry.ContainsKey(StringTable.GetString(-1373630211))) {
            page.Target = new PdfTextString(entry.Get(StringTable.GetString(-1373630211))).GetText();
        }

        if (entry.ContainsKey(StringTable.GetString(-1373630238))) {
            page.Note = new PdfTextString(entry.Get(StringTable.GetString(-1373630238))).GetText();
        }

        if (entry.ContainsKey(StringTable.GetString(-1373630266))) {
            page.Owner = new PdfTextString(entry.Get(StringTable.GetString(-1373630266))).GetText();
        }

        if (entry.ContainsKey(StringTable.GetString(-1373630294))) {
            page.Group = new PdfTextString(entry.Get(StringTable.GetString(-1373630294))).GetText();
        }

        // The three minimum values are read as reals and narrowed to float; each one is optional
        // and keeps its old value when absent.
        if (entry.ContainsKey(StringTable.GetString(-1373630322))) {
            page.MinX = (float)new RealObject(entry.Get(StringTable.GetString(-1373630322))).GetValue();
        }

        if (entry.ContainsKey(StringTable.GetString(-1373630340))) {
            page.MinY = (float)new RealObject(entry.Get(StringTable.GetString(-1373630340))).GetValue();
        }

        if (entry.ContainsKey(StringTable.GetString(-1373630361))) {
            page.MinZ = (float)new RealObject(entry.Get(StringTable.GetString(-1373630361))).GetValue();
        }

        // A texture dictionary always creates a new CropBox; each of the three pairs is filled
        // only when its high key exists.
        if (entry.ContainsKey(StringTable.GetString(-1373630387))) {
            DictionaryObject box = new DictionaryObject(entry.Get(StringTable.GetString(-1373630387)));
            page.Texture = new CropBox();
            // Only the high key is tested, yet the low key of the same pair is read too, so the
            // pair's low key must be present whenever its high key is.
            if (box.ContainsKey(StringTable.GetString(-1373630405))) {
                page.Texture.FirstLow = new NumberObject(box.Get(StringTable.GetString(-1373630424))).GetInteger();
                page.Texture.FirstHigh = new NumberObject(box.Get(StringTable.GetString(-1373630405))).GetInteger();
            }

            if (box.ContainsKey(StringTable.GetString(-1373630439))) {
                page.Texture.SecondLow = new NumberObject(box.Get(StringTable.GetString(-1373630459))).GetInteger();
                page.Texture.SecondHigh = new NumberObject(box.Get(StringTable.GetString(-1373630439))).GetInteger();
            }

            if (box.ContainsKey(StringTable.GetString(-1373629967))) {
                page.Texture.ThirdLow = new NumberObject(box.Get(StringTable.GetString(-1373629987))).GetInteger();
                page.Texture.ThirdHigh = new NumberObject(box.Get(StringTable.GetString(-1373629967))).GetInteger();
            }
        }

        // page.Scale is replaced by a new ActionHolder whenever the key exists; the target inside
        // it is created only if the nested target key exists.
        if (entry.ContainsKey(StringTable.GetString(-1373630007))) {
            DictionaryObject action = new DictionaryObject(entry.Get(StringTable.GetString(-1373630007)));
            page.Scale = new ActionHolder();
            if (action.ContainsKey(StringTable.GetString(-1373630036))) {
                DictionaryObject actionTarget = new DictionaryObject(action.Get(StringTable.GetString(-1373630036)));
                page.Scale.SetTarget(new ActionTarget());
                page.Scale.GetTarget().SetName(new PdfTextString(actionTarget.Get(StringTable.GetString(-1373630055))).GetText());
                // The target's reference gives both the size and, through GetTarget, a dictionary
                // whose optional index key is taken from GetHigh.
                ReferenceObject targetReference = new ReferenceObject(actionTarget.Get(StringTable.GetString(-1373630075)));
                DictionaryObject targetData = new DictionaryObject(targetReference.GetTarget());
                page.Scale.GetTarget().SetSize(targetReference.GetSize());
                if (targetData.ContainsKey(StringTable.GetString(-1373630090))) {
                    page.Scale.GetTarget().SetIndex(new NumberObject(targetData.Get(StringTable.GetString(-1373630090))).GetHigh());
                }
            }
        }

        // Whether the symbol box is read as transforms or reals is decided by the kind of its
        // first key alone; the other five keys are assumed to be of the same kind.
        if (entry.ContainsKey(StringTable.GetString(-1373630105))) {
            DictionaryObject symbol = new DictionaryObject(entry.Get(StringTable.GetString(-1373630105)));
            // The transform branch writes into the existing page.Symbol, so the caller's object
            // must already be non-null; any other kind of first key leaves page.Symbol unchanged.
            if (symbol.Get(StringTable.GetString(-1373630127)).GetKind() == NodeKind.Transform) {
                page.Symbol.SetMinX(new TransformObject(symbol.Get(StringTable.GetString(-1373630127))).GetValue());
                page.Symbol.SetMaxX(new TransformObject(symbol.Get(StringTable.GetString(-1373630144))).GetValue());
                page.Symbol.SetMinY(new TransformObject(symbol.Get(StringTable.GetString(-1373630157))).GetValue());
                page.Symbol.SetMaxY(new TransformObject(symbol.Get(StringTable.GetString(-1373630174))).GetValue());
                page.Symbol.SetMinZ(new TransformObject(symbol.Get(StringTable.GetString(-1373630187))).GetValue());
                page.Symbol.SetMaxZ(new TransformObject(symbol.Get(StringTable.GetString(-1373630204))).GetValue());
            } else if (symbol.Get(StringTable.GetString(-1373630127)).GetKind() == NodeKind.Real) {
                // The real branch replaces page.Symbol with a new BoxValues before filling it,
                // unlike the transform branch.
                page.Symbol = new BoxValues();
                page.Symbol.SetMinX(new RealObject(symbol.Get(StringTable.GetString(-1373630127))).GetValue());
                page.Symbol.SetMaxX(new RealObject(symbol.Get(StringTable.GetString(-1373630144))).GetValue());
                page.Symbol.SetMinY(new RealObject(symbol.Get(StringTable.GetString(-1373630157))).GetValue());
                page.Symbol.SetMaxY(new RealObject(symbol.Get(StringTable.GetString(-1373630174))).GetValue());
                page.Symbol.SetMinZ(new RealObject(symbol.Get(StringTable.GetString(-1373630187))).GetValue());
                page.Symbol.SetMaxZ(new RealObject(symbol.Get(StringTable.GetString(-1373630204))).GetValue());
            }
        }

        // page.Font is always replaced by a new SixValueSet; each of its three pairs picks
        // transform or real parsing from the kind of the pair's first key.
        if (entry.ContainsKey(StringTable.GetString(-1373629705))) {
            DictionaryObject font = new DictionaryObject(entry.Get(StringTable.GetString(-1373629705)));
            page.Font = new SixValueSet();
            // A pair whose first key is neither a transform nor a real stays at the new set's
            // defaults.
            if (font.Get(StringTable.GetString(-1373629727)).GetKind() == NodeKind.Transform) {
                page.Font.SetFirst(new TransformObject(font.Get(StringTable.GetString(-1373629727))).GetValue());
                page.Font.SetSecond(new TransformObject(font.Get(StringTable.GetString(-1373629748))).GetValue());
            } else if (font.Get(StringTable.GetString(-1373629727)).GetKind() == NodeKind.Real) {
                page.Font.SetFirst(new RealObject(font.Get(StringTable.GetString(-1373629727))).GetValue());
                page.Font.SetSecond(new RealObject(font.Get(StringTable.GetString(-1373629748))).GetValue());
            }

            if (font.Get(StringTable.GetString(-1373629765)).GetKind() == NodeKind.Transform) {
                page.Font.SetThird(new TransformObject(font.Get(StringTable.GetString(-1373629765))).GetValue());
                page.Font.SetFourth(new TransformObject(font.Get(StringTable.GetString(-1373629790))).GetValue());
            } else if (font.Get(StringTable.GetString(-1373629765)).GetKind() == NodeKind.Real) {
                page.Font.SetThird(new RealObject(font.Get(StringTable.GetString(-1373629765))).GetValue());
                page.Font.SetFourth(new RealObject(font.Get(StringTable.GetString(-1373629790))).GetValue());
            }

            if (font.Get(StringTable.GetString(-1373629811)).GetKind() == NodeKind.Transform) {
                page.Font.SetFifth(new TransformObject(font.Get(StringTable.GetString(-1373629811))).GetValue());
                page.Font.SetSixth(new TransformObject(font.Get(StringTable.GetString(-1373629832))).GetValue());
            } else if (font.Get(StringTable.GetString(-1373629811)).GetKind() == NodeKind.Real) {
                page.Font.SetFifth(new RealObject(font.Get(StringTable.GetString(-1373629811))).GetValue());
                page.Font.SetSixth(new RealObject(font.Get(StringTable.GetString(-1373629832))).GetValue());
            }
        }

        // Material and its two parts are reused when the caller already supplied them and are
        // created only when null, so values not read here survive in the caller's objects.
        if (entry.ContainsKey(StringTable.GetString(-1373629847))) {
            if (page.Material == null) {
                page.Material = new AppearanceSet();
            }

            DictionaryObject appearance = new DictionaryObject(entry.Get(StringTable.GetString(-1373629847)));
            if (appearance.ContainsKey(StringTable.GetString(-1373629860))) {
                DictionaryObject normal = new DictionaryObject(appearance.Get(StringTable.GetString(-1373629860)));
                // The weight and the three coefficient values are all required once the normal
                // dictionary exists.
                if (page.Material.GetCoefficients() == null) {
                    page.Material.SetCoefficients(new Coefficients());
                }

                page.Material.GetCoefficients().SetWeight(new RealObject(normal.Get(StringTable.GetString(-1373631430))).GetValue());
                page.Material.GetCoefficients().SetFirst(new RealObject(normal.Get(StringTable.GetString(-1373309687))).GetValue());
                page.Material.GetCoefficients().SetSecond(new RealObject(normal.Get(StringTable.GetString(-1373586067))).GetValue());
                page.Material.GetCoefficients().SetThird(new RealObject(normal.Get(StringTable.GetString(-1373586075))).GetValue());
            }

            if (appearance.ContainsKey(StringTable.GetString(-1373629873))) {
                DictionaryObject down = new DictionaryObject(appearance.Get(StringTable.GetString(-1373629873)));
                if (page.Material.GetDownAppearance() == null) {
                    page.Material.SetDownAppearance(new DownAppearance());
                }

                page.Material.GetDownAppearance().SetFirst(new RealObject(down.Get(StringTable.GetString(-1373309687))).GetValue());
                page.Material.GetDownAppearance().SetSecond(new RealObject(down.Get(StringTable.GetString(-1373586067))).GetValue());
                page.Material.GetDownAppearance().SetThird(new RealObject(down.Get(StringTable.GetString(-1373586075))).GetValue());
            }
        }

        // Both layer borders follow the same layout as the document border: width required, style
        // optional.
        if (entry.ContainsKey(StringTable.GetString(-1373629891))) {
            DictionaryObject firstBorder = new DictionaryObject(entry.Get(StringTable.GetString(-1373629891)));
            page.FirstLayer = new BorderStyle();
            page.FirstLayer.SetWidth(new RealObject(firstBorder.Get(StringTable.GetString(-1373630600))).GetValue());
            if (firstBorder.ContainsKey(StringTable.GetString(-1373630620))) {
                page.FirstLayer.SetStyle((int)new NumberObject(firstBorder.Get(StringTable.GetString(-1373630620))).GetInteger());
            }
        }

        if (entry.ContainsKey(StringTable.GetString(-1373629916))) {
            DictionaryObject secondBorder = new DictionaryObject(entry.Get(StringTable.GetString(-1373629916)));
            page.SecondLayer = new BorderStyle();
            page.SecondLayer.SetWidth(new RealObject(secondBorder.Get(StringTable.GetString(-1373630600))).GetValue());
            if (secondBorder.ContainsKey(StringTable.GetString(-1373630620))) {
                page.SecondLayer.SetStyle((int)new NumberObject(secondBorder.Get(StringTable.GetString(-1373630620))).GetInteger());
            }
        }

        // Unit is rebuilt for every call, so flags never carry over from an earlier page; each Has
        // flag records only whether the key exists in data.
        page.Unit = new AnnotationFlags();
        page.Unit.SetHasXs(data.ContainsKey(StringTable.GetString(-1373633001)));
        page.Unit.SetHasYs(data.ContainsKey(StringTable.GetString(-1373633020)));
        page.Unit.SetHasZs(data.ContainsKey(StringTable.GetString(-1373632523)));
        page.Unit.SetHasFlags(data.ContainsKey(StringTable.GetString(-1373632645)));
        // The position bounds start at 0 so a Number-kind value, or no position key at all, leaves
        // them at 0.
        page.Unit.SetPositionLower(0);
        page.Unit.SetPositionUpper(0);

        // The position bounds come from the first array key when present; only when it is absent
        // are they taken from the means key instead.
        if (data.ContainsKey(StringTable.GetString(-1373633001))) {
            EntityRef position = data.Get(StringTable.GetString(-1373633001));
            // Number kind is accepted but sets nothing, so the bounds stay 0 and the position mode
            // is left unset.
            switch (position.GetKind()) {
                case NodeKind.Number:
                    break;
                // Transform values hold raw integer bounds that are mapped by value = raw times
                // scale plus offset.
                case NodeKind.Transform: {
                        TransformObject transform = new TransformObject(position);
                        double scale = transform.GetScale();
                        double offset = transform.GetOffset();
                        long lower = transform.GetLowerRaw();
                        long upper = transform.GetUpperRaw();

                        // Example: raw lower 100, raw upper 400, scale 0.25, offset -10 give
                        // bounds 15 and 90, and the scale is kept as well.
                        page.Unit.SetPositionLower(lower * scale + offset);
                        page.Unit.SetPositionUpper(upper * scale + offset);
                        page.Unit.SetPositionMode(BoundMode.Transform);
                        page.Unit.SetPositionScale(scale);
                    }
                    break;
                // Real values carry their own bounds directly; the bound kind chooses Inclusive,
                // and every other kind falls to Exclusive.
                case NodeKind.Real: {
                        RealObject real = new RealObject(position);
                        page.Unit.SetPositionLower(real.GetLower());
                        page.Unit.SetPositionUpper(real.GetUpper());
                        if (real.GetBoundKind() == BoundKind.Inclusive) {
                            page.Unit.SetPositionMode(BoundMode.Inclusive);
                        } else {
                            page.Unit.SetPositionMode(BoundMode.Exclusive);
                        }
                    }
                    break;
                // Any other kind throws, so a page with an unexpected position encoding fails the
                // whole ReadPage call instead of returning false.
                default: {
                        throw new Exception(StringTable.GetString(-1373368263));
                    }
            }
        } else if (data.ContainsKey(StringTable.GetString(-1373632716))) {
            EntityRef mean = data.Get(StringTable.GetString(-1373632716));
            switch (mean.GetKind()) {
                case NodeKind.Number:
                    break;
                case NodeKind.Transform: {
                        TransformObject transform = new TransformObject(mean);
                        double scale = transform.GetScale();
                        double offset = transform.GetOffset();
                        long lower = transform.GetLowerRaw();
                        long upper = transform.GetUpperRaw();

                        page.Unit.SetPositionLower(lower * scale + offset);
                        page.Unit.SetPositionUpper(upper * scale + offset);
                        page.Unit.SetPositionMode(BoundMode.Transform);
                        page.Unit.SetPositionScale(scale);
                    }
                    break;
                case NodeKind.Real: {
                        RealObject real = new RealObject(mean);
                        page.Unit.SetPositionLower(real.GetLower());
                        page.Unit.SetPositionUpper(real.GetUpper());
                        if (real.GetBoundKind() == BoundKind.Inclusive) {
                            page.Unit.SetPositionMode(BoundMode.Inclusive);
                        } else {
                            page.Unit.SetPositionMode(BoundMode.Exclusive);
                        }
                    }
                    break;
                default: {
                        throw new Exception(StringTable.GetString(-1373629935));
                    }
            }
        }

        // The means flag is set after the fallback above, and it is true even when the means
        // values were not used because the first array key existed.
        page.Unit.SetHasMeans(data.ContainsKey(StringTable.GetString(-1373632716)));
        page.Unit.SetHasVariances(data.ContainsKey(StringTable.GetString(-1373632735)));
        page.Unit.SetHasMaxima(data.ContainsKey(StringTable.GetString(-1373632760)));
        page.Unit.SetHasPhases(data.ContainsKey(StringTable.GetString(-1373632271)));
        // The variance bounds follow the same rules as the position bounds, starting from 0 and
        // filled by kind.
        page.Unit.SetVarianceLower(0);
        page.Unit.SetVarianceUpper(0);

        if (data.ContainsKey(StringTable.GetString(-1373632735))) {
            EntityRef variance = data.Get(StringTable.GetString(-1373632735));
            switch (variance.GetKind()) {
                case NodeKind.Number:
                    break;
                case NodeKind.Transform: {
                        TransformObject transform = new TransformObject(variance);
                        double scale = transform.GetScale();
                        double offset = transform.GetOffset();
                        long lower = transform.GetLowerRaw();
                        long upper = transform.GetUpperRaw();

                        page.Unit.SetVarianceLower(lower * scale + offset);
                        page.Unit.SetVarianceUpper(upper * scale + offset);
                        page.Unit.SetVarianceMode(BoundMode.Transform);
                        page.Unit.SetVarianceScale(scale);
                    }
                    break;
                case NodeKind.Real: {
                        RealObject real = new RealObject(variance);
                        page.Unit.SetVarianceLower(real.GetLower());
                        page.Unit.SetVarianceUpper(real.GetUpper());
                        if (real.GetBoundKind() == BoundKind.Inclusive) {
                            page.Unit.SetVarianceMode(BoundMode.Inclusive);
                        } else {
                            page.Unit.SetVarianceMode(BoundMode.Exclusive);
                        }
                    }
                    break;
                default: {
                        throw new Exception(StringTable.GetString(-1373368263));
                    }
            }
        }

        // Count and offset default to 0 and are taken from GetHigh of a number when their keys
        // exist.
        page.Unit.SetHasCounts(data.ContainsKey(StringTable.GetString(-1373632299)));
        page.Unit.SetHasOffsets(data.ContainsKey(StringTable.GetString(-1373632316)));
        page.Unit.SetCount(0);
        page.Unit.SetOffset(0);
        if (data.ContainsKey(StringTable.GetString(-1373632299))) {
            // The value is cast to uint with no range check here.
            page.Unit.SetCount((uint)new NumberObject(data.Get(StringTable.GetString(-1373632299))).GetHigh());
        }

        if (data.ContainsKey(StringTable.GetString(-1373632316))) {
            page.Unit.SetOffset((uint)new NumberObject(data.Get(StringTable.GetString(-1373632316))).GetHigh());
        }

        // Only the tag receives a value; the masks key contributes only its presence flag.
        page.Unit.SetHasTags(data.ContainsKey(StringTable.GetString(-1373632609)));
        page.Unit.SetHasMasks(data.ContainsKey(StringTable.GetString(-1373632627)));
        page.Unit.SetTag(0);

        if (data.ContainsKey(StringTable.GetString(-1373632609))) {
            // The tag is narrowed to a byte from GetHigh.
            page.Unit.SetTag((byte)new NumberObject(data.Get(StringTable.GetString(-1373632609))).GetHigh());
        }

        // Duration is the first block where a Number kind fills the bounds: GetHigh becomes the
        // upper bound and GetLow the lower.
        page.Unit.SetHasDurations(data.ContainsKey(StringTable.GetString(-1373632334)));
        page.Unit.SetHasStates(data.ContainsKey(StringTable.GetString(-1373632350)));
        page.Unit.SetDurationUpper(0);
        page.Unit.SetDurationLower(0);
        if (data.ContainsKey(StringTable.GetString(-1373632334))) {
            EntityRef duration = data.Get(StringTable.GetString(-1373632334));
            switch (duration.GetKind()) {
                // Number mode records that the bounds came straight from a number.
                case NodeKind.Number: {
                        NumberObject number = new NumberObject(duration);
                        page.Unit.SetDurationUpper(number.GetHigh());
                        page.Unit.SetDurationLower(number.GetLow());
                        page.Unit.SetDurationMode(BoundMode.Number);
                    }
                    break;
                // Example: raw lower 2, raw upper 8, scale 1.5, offset 0 give duration bounds 3
                // and 12.
                case NodeKind.Transform: {
                        TransformObject transform = new TransformObject(duration);
                        double scale = transform.GetScale();
                        double offset = transform.GetOffset();
                        long lower = transform.GetLowerRaw();
                        long upper = transform.GetUpperRaw();

                        page.Unit.SetDurationLower(lower * scale + offset);
                        page.Unit.SetDurationUpper(upper * scale + offset);
                        page.Unit.SetDurationMode(BoundMode.Transform);
                        page.Unit.SetDurationScale(scale);
                    }
                    break;
                case NodeKind.Real: {
                        RealObject real = new RealObject(duration);
                        page.Unit.SetDurationLower(real.GetLower());
                        page.Unit.SetDurationUpper(real.GetUpper());
                        if (real.GetBoundKind() == BoundKind.Inclusive) {
                            page.Unit.SetDurationMode(BoundMode.Inclusive);
                        } else {
                            page.Unit.SetDurationMode(BoundMode.Exclusive);
                        }
                    }
                    break;
                // Unlike the position block, an unknown duration kind throws an exception with no
                // message.
                default: {
                        throw new Exception();
                    }
            }
        }

        // Weights and marks only set flags here; the weight values are read further down into
        // Style.
        page.Unit.SetHasWeights(data.ContainsKey(StringTable.GetString(-1373632673)));
        page.Unit.SetHasMarks(data.ContainsKey(StringTable.GetString(-1373632689)));

        // Style is rebuilt and zeroed on every call, so the zero test in the weight block only
        // sees values from this page.
        page.Style = new Point2D2();
        page.Style.SetX(0);
        page.Style.SetY(0);
        // The first style key fills Y and the second fills X, and the kind of the first key
        // decides how both are parsed.
        if (entry.ContainsKey(StringTable.GetString(-1373629949))) {
            DictionaryObject style = new DictionaryObject(entry.Get(StringTable.GetString(-1373629949)));
            EntityRef first = style.Get(StringTable.GetString(-1373629459));
            EntityRef second = style.Get(StringTable.GetString(-1373629484));
            if (first.GetKind() == NodeKind.Transform) {
                page.Style.SetY(new TransformObject(first).GetValue());
                page.Style.SetX(new TransformObject(second).GetValue());
            } else if (first.GetKind() == NodeKind.Real) {
                page.Style.SetY(new RealObject(first).GetValue());
                page.Style.SetX(new RealObject(second).GetValue());
            } else if (first.GetKind() == NodeKind.Number) {
                page.Style.SetY(new NumberObject(first).GetInteger());
                page.Style.SetX(new NumberObject(second).GetInteger());
            }
        }


        // Weight values fill Style only where the style dictionary did not already give a nonzero
        // Y, except for reals, which always overwrite.
        if (data.ContainsKey(StringTable.GetString(-1373632673))) {
            EntityRef weight = data.Get(StringTable.GetString(-1373632673));
            switch (weight.GetKind()) {
                case NodeKind.Number: {
                        NumberObject number = new NumberObject(weight);
                        // Example: if the style dictionary set Y to 3, a Number weight leaves
                        // Style as it was and only sets the weight mode.
                        if (page.Style.GetY() == 0.0) {
                            page.Style.SetX(number.GetLow());
                            page.Style.SetY(number.GetHigh());
                        }
                        page.Unit.SetWeightMode(BoundMode.Number);
                    }
                    break;
                case NodeKind.Transform: {
                        TransformObject transform = new TransformObject(weight);
                        double scale = transform.GetScale();
                        double offset = transform.GetOffset();
                        if (page.Style.GetY() == 0.0) {
                            long lower = transform.GetLowerRaw();
                            long upper = transform.GetUpperRaw();
                            page.Style.SetX(lower * scale + offset);
                            page.Style.SetY(upper * scale + offset);
                        }
                        page.Unit.SetWeightMode(BoundMode.Transform);
                        page.Unit.SetWeightScale(scale);
                    }
                    break;
                // The Real branch has no zero test, so real weight bounds replace any X and Y
                // taken from the style dictionary.
                case NodeKind.Real: {
                        RealObject real = new RealObject(weight);
                        page.Style.SetX(real.GetLower());
                        page.Style.SetY(real.GetUpper());
                        if (real.GetBoundKind() == BoundKind.Inclusive) {
                            page.Unit.SetWeightMode(BoundMode.Inclusive);
                        } else {
                            page.Unit.SetWeightMode(BoundMode.Exclusive);
                        }
                    }
                    break;
                default: {
                        throw new Exception();
                    }
            }
        }

        // Presence flags for the three coordinate pairs read below and for kinds.
        page.Unit.SetHasCodes(data.ContainsKey(StringTable.GetString(-1373632542)));
        page.Unit.SetHasIndices(data.ContainsKey(StringTable.GetString(-1373632555)));
        page.Unit.SetHasGroups(data.ContainsKey(StringTable.GetString(-1373632574)));
        page.Unit.SetHasKinds(data.ContainsKey(StringTable.GetString(-1373632590)));

        // Tolerance is rebuilt and zeroed on every call before any optional values are read.
        page.Tolerance = new StressState();
        page.Tolerance.SetSigmaX(0);
        page.Tolerance.SetSigmaY(0);
        page.Tolerance.SetSigmaZ(0);
        page.Tolerance.SetTauXY(0);
        page.Tolerance.SetTauYZ(0);
        page.Tolerance.SetTauZX(0);
        // The kind of the first tolerance key decides how all six keys are parsed; note the order,
        // with the first key filling SigmaY and the second SigmaX.
        if (entry.ContainsKey(StringTable.GetString(-1373629505))) {
            DictionaryObject tolerance = new DictionaryObject(entry.Get(StringTable.GetString(-1373629505)));
            if (tolerance.Get(StringTable.GetString(-1373629523)).GetKind() == NodeKind.Transform) {
                page.Tolerance.SetSigmaY(new TransformObject(tolerance.Get(StringTable.GetString(-1373629523))).GetValue());
                page.Tolerance.SetSigmaX(new TransformObject(tolerance.Get(StringTable.GetString(-1373629545))).GetValue());
                page.Tolerance.SetTauXY(new TransformObject(tolerance.Get(StringTable.GetString(-1373629567))).GetValue());
                page.Tolerance.SetSigmaZ(new TransformObject(tolerance.Get(StringTable.GetString(-1373629591))).GetValue());
                page.Tolerance.SetTauZX(new TransformObject(tolerance.Get(StringTable.GetString(-1373629615))).GetValue());
                page.Tolerance.SetTauYZ(new TransformObject(tolerance.Get(StringTable.GetString(-1373629640))).GetValue());
            } else if (tolerance.Get(StringTable.GetString(-1373629523)).GetKind() == NodeKind.Real) {
                page.Tolerance.SetSigmaY(new RealObject(tolerance.Get(StringTable.GetString(-1373629523))).GetValue());
                page.Tolerance.SetSigmaX(new RealObject(tolerance.Get(StringTable.GetString(-1373629545))).GetValue());
                page.Tolerance.SetTauXY(new RealObject(tolerance.Get(StringTable.GetString(-1373629567))).GetValue());
                page.Tolerance.SetSigmaZ(new RealObject(tolerance.Get(StringTable.GetString(-1373629591))).GetValue());
                page.Tolerance.SetTauZX(new RealObject(tolerance.Get(StringTable.GetString(-1373629615))).GetValue());
                page.Tolerance.SetTauYZ(new RealObject(tolerance.Get(StringTable.GetString(-1373629640))).GetValue());
            } else if (tolerance.Get(StringTable.GetString(-1373629523)).GetKind() == NodeKind.Number) {
                page.Tolerance.SetSigmaY(new NumberObject(tolerance.Get(StringTable.GetString(-1373629523))).GetInteger());
                page.Tolerance.SetSigmaX(new NumberObject(tolerance.Get(StringTable.GetString(-1373629545))).GetInteger());
                page.Tolerance.SetTauXY(new NumberObject(tolerance.Get(StringTable.GetString(-1373629567))).GetInteger());
                page.Tolerance.SetSigmaZ(new NumberObject(tolerance.Get(StringTable.GetString(-1373629591))).GetInteger());
                page.Tolerance.SetTauZX(new NumberObject(tolerance.Get(StringTable.GetString(-1373629615))).GetInteger());
                page.Tolerance.SetTauYZ(new NumberObject(tolerance.Get(StringTable.GetString(-1373629640))).GetInteger());
            }
        }

        // All six locals start at 0, so the y == 0 guard in ReadCoordinates always passes for
        // these three calls.
        double codeX = 0, indexX = 0, groupX = 0, codeY = 0, indexY = 0, groupY = 0;
        ReadCoordinates(StringTable.GetString(-1373632542), data, ref codeX, ref codeY);
        // These six setters run unconditionally after the tolerance block, so each component ends
        // as the value read from data, or 0 when that data key is absent.
        page.Tolerance.SetSigmaX(codeX);
        page.Tolerance.SetSigmaY(codeY);
        ReadCoordinates(StringTable.GetString(-1373632555), data, ref indexX, ref indexY);
        page.Tolerance.SetSigmaZ(indexX);
        page.Tolerance.SetTauXY(indexY);
        ReadCoordinates(StringTable.GetString(-1373632574), data, ref groupX, ref groupY);
        page.Tolerance.SetTauYZ(groupX);
        page.Tolerance.SetTauZX(groupY);

        // The three extra flags are set only when the reader reports this option; otherwise they
        // keep whatever the new AnnotationFlags starts with.
        if (this.reader.HasOption(StringTable.GetString(-1373629661))) {
            page.Unit.SetHasLows(data.ContainsKey(StringTable.GetString(-1373629671)));
            page.Unit.SetHasHighs(data.ContainsKey(StringTable.GetString(-1373629689)));
            page.Unit.SetHasMids(data.ContainsKey(StringTable.GetString(-1373629195)));
        }

        return true;
    }

    /// <summary>
    /// Fills x and y from the value under key, but only while y is still 0, so a caller can pass
    /// values already set and have them kept.
    /// </summary>
    public void ReadCoordinates(string key, DictionaryObject dictionary, ref double x, ref double y) {
        // A missing key, or a kind other than number, transform or real, leaves both outputs
        // unchanged.
        if (y == 0 && dictionary.ContainsKey(key)) {
            EntityRef value = dictionary.Get(key);
            if (value.GetKind() == NodeKind.Number) {
                NumberObject number = new NumberObject(value);
                // Each output is narrowed to ushort before being stored as a double, so only
                // values from 0 to 65535 come through unchanged.
                x = (ushort)number.GetLow();
                y = (ushort)number.GetHigh();
            } else if (value.GetKind() == NodeKind.Transform) {
                TransformObject transform = new TransformObject(value);
                double scale = transform.GetScale();
                double offset = transform.GetOffset();
                long lower = transform.GetLowerRaw();
                long upper = transform.GetUpperRaw();
                // The cast binds to the raw integer only, before scaling; example: raw lower 70000
                // becomes 4464 in the default unchecked context, then with scale 0.5 and offset 1
                // gives 2233.
                x = (ushort)lower * scale + offset;
                y = (ushort)upper * scale + offset;
            } else if (value.GetKind() == NodeKind.Real) {
                RealObject real = new RealObject(value);
                // Real bounds are narrowed to ushort as well, which drops any fraction.
                x = (ushort)real.GetLower();
                y = (ushort)real.GetUpper();
            }
        }
    }

    /// <summary>
    /// Builds one ChunkStream for each array in the page's target dictionary that the caller gave a
    /// destination for, then lets the reference build the result from them.
    /// </summary>
    public ReadResult BuildWidgets(int index, ulong level, TransformOptions options) {
        DictionaryObject data;
        // There is no readability or range check here, unlike ReadPage, so index must already be a
        // valid page index.
        DictionaryObject entry = new DictionaryObject(this.pages.GetChild(index));

        ReferenceObject reference = new ReferenceObject(entry.Get(StringTable.GetString(-1373247219)));
        data = new DictionaryObject(reference.GetTarget());

        // Entries are walked in the dictionary's own order, so chunks follow that order and not
        // the order of the branches below.
        int count = data.Count();
        List<ChunkStream> chunks = new List<ChunkStream>();
        for (int i = 0; i < count; i++) {
            string name = data.Get(i).GetName();
            // Whether an entry is a transform is read from the entry itself and passed through;
            // flag-like arrays always pass false instead.
            bool transformed = data.Get(i).GetKind() == NodeKind.Transform;

            // An entry becomes a chunk only if its name matches a known key and the matching
            // options array is non-null; entries with a null destination are skipped, and the
            // else-if chain adds at most one chunk per entry.
            if (name == StringTable.GetString(-1373633001) && data.ContainsKey(StringTable.GetString(-1373633001)) && options.Xs != null) {
                chunks.Add(new ChunkStream(this.reader, StringTable.GetString(-1373633001), options.Xs, level, true, transformed, 4));
            } else if (name == StringTable.GetString(-1373633020) && data.ContainsKey(StringTable.GetString(-1373633020)) && options.Ys != null) {
                chunks.Add(new ChunkStream(this.reader, StringTable.GetString(-1373633020), options.Ys, level, true, transformed, 4));
            } else if (name == StringTable.GetString(-1373632523) && data.ContainsKey(StringTable.GetString(-1373632523)) && options.Zs != null) {
                chunks.Add(new ChunkStream(this.reader, StringTable.GetString(-1373632523), options.Zs, level, true, transformed, 4));
            } else if (name == StringTable.GetString(-1373632645) && data.ContainsKey(StringTable.GetString(-1373632645)) && options.Flags != null) {
                // Flag-like arrays pass false and 1 as the last two arguments; coordinate and
                // statistic arrays pass the transform flag and 4 in this overload.
                chunks.Add(new ChunkStream(this.reader, StringTable.GetString(-1373632645), options.Flags, level, true, false, 1));
            } else if (name == StringTable.GetString(-1373632716) && data.ContainsKey(StringTable.GetString(-1373632716)) && options.Means != null) {
                chunks.Add(new ChunkStream(this.reader, StringTable.GetString(-1373632716), options.Means, level, true, transformed, 4));
            } else if (name == StringTable.GetString(-1373632735) && data.ContainsKey(StringTable.GetString(-1373632735)) && options.Variances != null) {
                chunks.Add(new ChunkStream(this.reader, StringTable.GetString(-1373632735), options.Variances, level, true, transformed, 4));
            } else if (name == StringTable.GetString(-1373632760) && data.ContainsKey(StringTable.GetString(-1373632760)) && options.Maxima != null) {
                chunks.Add(new ChunkStream(this.reader, StringTable.GetString(-1373632760), options.Maxima, level, true, transformed, 4));
            } else if (name == StringTable.GetString(-1373632271) && data.ContainsKey(StringTable.GetString(-1373632271)) && options.Phases != null) {
                chunks.Add(new ChunkStream(this.reader, StringTable.GetString(-1373632271), options.Phases, level, true, false, 1));
            } else if (name == StringTable.GetString(-1373632299) && data.ContainsKey(StringTable.GetString(-1373632299)) && options.Counts != null) {
                chunks.Add(new ChunkStream(this.reader, StringTable.GetString(-1373632299), options.Counts, level, true, false, 4));
            } else if (name == StringTable.GetString(-1373632316) && data.ContainsKey(StringTable.GetString(-1373632316)) && options.Offsets != null) {
                chunks.Add(new ChunkStream(this.reader, StringTable.GetString(-1373632316), options.Offsets, level, true, false, 4));
            } else if (name == StringTable.GetString(-1373632609) && data.ContainsKey(StringTable.GetString(-1373632609)) && options.Tags != null) {
                chunks.Add(new ChunkStream(this.reader, StringTable.GetString(-1373632609), options.Tags, level, true, false, 1));
            } else if (name == StringTable.GetString(-1373632627) && data.ContainsKey(StringTable.GetString(-1373632627)) && options.Masks != null) {
                chunks.Add(new ChunkStream(this.reader, StringTable.GetString(-1373632627), options.Masks, level, true, false, 1));
            } else if (name == StringTable.GetString(-1373632334) && data.ContainsKey(StringTable.GetString(-1373632334)) && options.Durations != null) {
                chunks.Add(new ChunkStream(this.reader, StringTable.GetString(-1373632334), options.Durations, level, true, transformed, 8));
            } else if (name == StringTable.GetString(-1373632350) && data.ContainsKey(StringTable.GetString(-1373632350)) && options.States != null) {
                chunks.Add(new ChunkStream(this.reader, StringTable.GetString(-1373632350), options.States, level, true, false, 1));
            } else if (name == StringTable.GetString(-1373632673) && data.ContainsKey(StringTable.GetString(-1373632673)) && options.Weights != null) {
                chunks.Add(new ChunkStream(this.reader, StringTable.GetString(-1373632673), options.Weights, level, true, transformed, 8));
            } else if (name == StringTable.GetString(-1373632689) && data.ContainsKey(StringTable.GetString(-1373632689)) && options.Marks != null) {
                chunks.Add(new ChunkStream(this.reader, StringTable.GetString(-1373632689), options.Marks, level, true, false, 1));
            } else if (name == StringTable.GetString(-1373632542) && data.ContainsKey(StringTable.GetString(-1373632542)) && options.Codes != null) {
                chunks.Add(new ChunkStream(this.reader, StringTable.GetString(-1373632542), options.Codes, level, true, transformed, 2));
            } else if (name == StringTable.GetString(-1373632555) && data.ContainsKey(StringTable.GetString(-1373632555)) && options.Indices != null) {
                chunks.Add(new ChunkStream(this.reader, StringTable.GetString(-1373632555), options.Indices, level, true, transformed, 2));
            } else if (name == StringTable.GetString(-1373632574) && data.ContainsKey(StringTable.GetString(-1373632574)) && options.Groups != null) {
                chunks.Add(new ChunkStream(this.reader, StringTable.GetString(-1373632574), options.Groups, level, true, transformed, 2));
            } else if (name == StringTable.GetString(-1373632590) && data.ContainsKey(StringTable.GetString(-1373632590)) && options.Kinds != null) {
                chunks.Add(new ChunkStream(this.reader, StringTable.GetString(-1373632590), options.Kinds, level, true, false, 1));
            } else if (this.reader.HasOption(StringTable.GetString(-1373629661), out string _) && name == StringTable.GetString(-1373629671) && data.ContainsKey(StringTable.GetString(-1373629671)) && options.Lows != null) {
                chunks.Add(new ChunkStream(this.reader, StringTable.GetString(-1373629671), options.Lows, level, true, transformed, 4));
            } else if (this.reader.HasOption(StringTable.GetString(-1373629661), out _) && name == StringTable.GetString(-1373629689) && data.ContainsKey(StringTable.GetString(-1373629689)) && options.Highs != null) {
                chunks.Add(new ChunkStream(this.reader, StringTable.GetString(-1373629689), options.Highs, level, true, transformed, 4));
            } else if (this.reader.HasOption(StringTable.GetString(-1373629661), out _) && name == StringTable.GetString(-1373629195) && data.ContainsKey(StringTable.GetString(-1373629195)) && options.Mids != null) {
                chunks.Add(new ChunkStream(this.reader, StringTable.GetString(-1373629195), options.Mids, level, true, transformed, 4));
            }
        }

        // The options are attached to the built data afterwards so later consumers of the result
        // can reach the destination arrays.
        ReadResult result = reference.Build(chunks);
        result.GetData().Options = options;
        return result;
    }

    /// <summary>
    /// Same walk as the options overload but bound to an ArrayBundle; the coordinate and statistic
    /// arrays pass 8 as the last argument instead of 4, while the other widths match.
    /// </summary>
    public ReadResult BuildWidgets(int index, ulong level, ArrayBundle arrays) {
        DictionaryObject data;
        DictionaryObject entry = new DictionaryObject(this.pages.GetChild(index));

        ReferenceObject reference = new ReferenceObject(entry.Get(StringTable.GetString(-1373247219)));
        data = new DictionaryObject(reference.GetTarget());

        int count = data.Count();
        List<ChunkStream> chunks = new List<ChunkStream>();
        for (int i = 0; i < count; i++) {
            string name = data.Get(i).GetName();
            bool transformed = data.Get(i).GetKind() == NodeKind.Transform;

            if (name == StringTable.GetString(-1373633001) && data.ContainsKey(StringTable.GetString(-1373633001)) && arrays.Xs != null) {
                // Transform entries still pass their own transform flag, as in the other overload.
                chunks.Add(new ChunkStream(this.reader, StringTable.GetString(-1373633001), arrays.Xs, level, true, transformed, 8));
            } else if (name == StringTable.GetString(-1373633020) && data.ContainsKey(StringTable.GetString(-1373633020)) && arrays.Ys != null) {
                chunks.Add(new ChunkStream(this.reader, StringTable.GetString(-1373633020), arrays.Ys, level, true, transformed, 8));
            } else if (name == StringTable.GetString(-1373632523) && data.ContainsKey(StringTable.GetString(-1373632523)) && arrays.Zs != null) {
                chunks.Add(new ChunkStream(this.reader, StringTable.GetString(-1373632523), arrays.Zs, level, true, transformed, 8));
            } else if (name == StringTable.GetString(-1373632645) && data.ContainsKey(StringTable.GetString(-1373632645)) && arrays.Flags != null) {
                chunks.Add(new ChunkStream(this.reader, StringTable.GetString(-1373632645), arrays.Flags, level, true, false, 1));
            } else if (name == StringTable.GetString(-1373632716) && data.ContainsKey(StringTable.GetString(-1373632716)) && arrays.Means != null) {
                chunks.Add(new ChunkStream(this.reader, StringTable.GetString(-1373632716), arrays.Means, level, true, transformed, 8));
            } else if (name == StringTable.GetString(-1373632735) && data.ContainsKey(StringTable.GetString(-1373632735)) && arrays.Variances != null) {
                chunks.Add(new ChunkStream(this.reader, StringTable.GetString(-1373632735), arrays.Variances, level, true, transformed, 8));
            } else if (name == StringTable.GetString(-1373632760) && data.ContainsKey(StringTable.GetString(-1373632760)) && arrays.Maxima != null) {
                chunks.Add(new ChunkStream(this.reader, StringTable.GetString(-1373632760), arrays.Maxima, level, true, transformed, 8));
            } else if (name == StringTable.GetString(-1373632271) && data.ContainsKey(StringTable.GetString(-1373632271)) && arrays.Phases != null) {
                chunks.Add(new ChunkStream(this.reader, StringTable.GetString(-1373632271), arrays.Phases, level, true, false, 1));
            } else if (name == StringTable.GetString(-1373632299) && data.ContainsKey(StringTable.GetString(-1373632299)) && arrays.Counts != null) {
                chunks.Add(new ChunkStream(this.reader, StringTable.GetString(-1373632299), arrays.Counts, level, true, false, 4));
            } else if (name == StringTable.GetString(-1373632316) && data.ContainsKey(StringTable.GetString(-1373632316)) && arrays.Offsets != null) {
                chunks.Add(new ChunkStream(this.reader, StringTable.GetString(-1373632316), arrays.Offsets, level, true, false, 4));
            } else if (name == StringTable.GetString(-1373632609) && data.ContainsKey(StringTable.GetString(-1373632609)) && arrays.Tags != null) {
                chunks.Add(new ChunkStream(this.reader, StringTable.GetString(-1373632609), arrays.Tags, level, true, false, 1));
            } else if (name == StringTable.GetString(-1373632627) && data.ContainsKey(StringTable.GetString(-1373632627)) && arrays.Masks != null) {
                chunks.Add(new ChunkStream(this.reader, StringTable.GetString(-1373632627), arrays.Masks, level, true, false, 1));
            } else if (name == StringTable.GetString(-1373632334) && data.ContainsKey(StringTable.GetString(-1373632334)) && arrays.Durations != null) {
                chunks.Add(new ChunkStream(this.reader, StringTable.GetString(-1373632334), arrays.Durations, level, true, transformed, 8));
            } else if (name == StringTable.GetString(-1373632350) && data.ContainsKey(StringTable.GetString(-1373632350)) && arrays.States != null) {
                chunks.Add(new ChunkStream(this.reader, StringTable.GetString(-1373632350), arrays.States, level, true, false, 1));
            } else if (name == StringTable.GetString(-1373632673) && data.ContainsKey(StringTable.GetString(-1373632673)) && arrays.Weights != null) {
                chunks.Add(new ChunkStream(this.reader, StringTable.GetString(-1373632673), arrays.Weights, level, true, transformed, 8));
            } else if (name == StringTable.GetString(-1373632689) && data.ContainsKey(StringTable.GetString(-1373632689)) && arrays.Marks != null) {
                chunks.Add(new ChunkStream(this.reader, StringTable.GetString(-1373632689), arrays.Marks, level, true, false, 1));
            } else if (name == StringTable.GetString(-1373632542) && data.ContainsKey(StringTable.GetString(-1373632542)) && arrays.Codes != null) {
                chunks.Add(new ChunkStream(this.reader, StringTable.GetString(-1373632542), arrays.Codes, level, true, transformed, 2));
            } else if (name == StringTable.GetString(-1373632555) && data.ContainsKey(StringTable.GetString(-1373632555)) && arrays.Indices != null) {
                chunks.Add(new ChunkStream(this.reader, StringTable.GetString(-1373632555), arrays.Indices, level, true, transformed, 2));
            } else if (name == StringTable.GetString(-1373632574) && data.ContainsKey(StringTable.GetString(-1373632574)) && arrays.Groups != null) {
                chunks.Add(new ChunkStream(this.reader, StringTable.GetString(-1373632574), arrays.Groups, level, true, transformed, 2));
            } else if (name == StringTable.GetString(-1373632590) && data.ContainsKey(StringTable.GetString(-1373632590)) && arrays.Kinds != null) {
                chunks.Add(new ChunkStream(this.reader, StringTable.GetString(-1373632590), arrays.Kinds, level, true, false, 1));
            } else if (this.reader.HasOption(StringTable.GetString(-1373629661), out _) && name == StringTable.GetString(-1373629671) && data.ContainsKey(StringTable.GetString(-1373629671)) && arrays.Lows != null) {
                chunks.Add(new ChunkStream(this.reader, StringTable.GetString(-1373629671), arrays.Lows, level, true, transformed, 4));
            } else if (this.reader.HasOption(StringTable.GetString(-1373629661), out _) && name == StringTable.GetString(-1373629689) && data.ContainsKey(StringTable.GetString(-1373629689)) && arrays.Highs != null) {
                chunks.Add(new ChunkStream(this.reader, StringTable.GetString(-1373629689), arrays.Highs, level, true, transformed, 4));
            } else if (this.reader.HasOption(StringTable.GetString(-1373629661), out _) && name == StringTable.GetString(-1373629195) && data.ContainsKey(StringTable.GetString(-1373629195)) && arrays.Mids != null) {
                chunks.Add(new ChunkStream(this.reader, StringTable.GetString(-1373629195), arrays.Mids, level, true, transformed, 4));
            }
        }

        ReadResult result = reference.Build(chunks);
        // The bundle replaces the options as the attached destination set on the result.
        result.GetData().Arrays = arrays;
        return result;
    }

    /// <summary>
    /// Returns false for an unreadable reader or an index outside 0 to AnnotationCount minus one;
    /// otherwise fills annotation and returns true.
    /// </summary>
    public bool ReadAnnotation(int index, AnnotationBase annotation) {
        if (!IsReadable()) {
            return false;
        }

        if (index < 0 || index >= this.annotations.GetLength()) {
            return false;
        }

        // Annotations are read straight from their list entry; unlike pages there is no referenced
        // target dictionary.
        DictionaryObject entry = new DictionaryObject(this.annotations.GetChild(index));
        // The type key is required; every other field below is optional.
        annotation.Type = new PdfTextString(entry.Get(StringTable.GetString(-1373584764))).GetText();

        if (entry.ContainsKey(StringTable.GetString(-1373319815))) {
            annotation.Label = new PdfTextString(entry.Get(StringTable.GetString(-1373319815))).GetText();
        }

        if (entry.ContainsKey(StringTable.GetString(-1373630650))) {
            annotation.Prefix = new PdfTextString(entry.Get(StringTable.GetString(-1373630650))).GetText();
        }

        if (entry.ContainsKey(StringTable.GetString(-1373630688))) {
            annotation.Suffix = new PdfTextString(entry.Get(StringTable.GetString(-1373630688))).GetText();
        }

        if (entry.ContainsKey(StringTable.GetString(-1373630705))) {
            annotation.Source = new PdfTextString(entry.Get(StringTable.GetString(-1373630705))).GetText();
        }

        if (entry.ContainsKey(StringTable.GetString(-1373630211))) {
            annotation.Target = new PdfTextString(entry.Get(StringTable.GetString(-1373630211))).GetText();
        }

        // The note uses a different key here from the note key read for pages.
        if (entry.ContainsKey(StringTable.GetString(-1373629213))) {
            annotation.Note = new PdfTextString(entry.Get(StringTable.GetString(-1373629213))).GetText();
        }

        // Border follows the same rules as the page and document borders, but creates
        // annotation.Border unconditionally once its key exists.
        if (entry.ContainsKey(StringTable.GetString(-1373629242))) {
            DictionaryObject border = new DictionaryObject(entry.Get(StringTable.GetString(-1373629242)));
            annotation.Border = new BorderStyle();
            annotation.Border.SetWidth(new RealObject(border.Get(StringTable.GetString(-1373630600))).GetValue());
            if (border.ContainsKey(StringTable.GetString(-1373630620))) {
                annotation.Border.SetStyle((int)new NumberObject(border.Get(StringTable.GetString(-1373630620))).GetInteger());
            }
        }

        // Unlike ReadPage, the appearance set and its parts are always freshly created, discarding
        // any the caller supplied.
        if (entry.ContainsKey(StringTable.GetString(-1373629847))) {
            DictionaryObject appearance = new DictionaryObject(entry.Get(StringTable.GetString(-1373629847)));
            annotation.Appearance = new AppearanceSet();
            if (appearance.ContainsKey(StringTable.GetString(-1373629860))) {
                DictionaryObject normal = new DictionaryObject(appearance.Get(StringTable.GetString(-1373629860)));
                annotation.Appearance.SetCoefficients(new Coefficients());
                annotation.Appearance.GetCoefficients().SetWeight(new RealObject(normal.Get(StringTable.GetString(-1373631430))).GetValue());
                annotation.Appearance.GetCoefficients().SetFirst(new RealObject(normal.Get(StringTable.GetString(-1373309687))).GetValue());
                annotation.Appearance.GetCoefficients().SetSecond(new RealObject(normal.Get(StringTable.GetString(-1373586067))).GetValue());
                annotation.Appearance.GetCoefficients().SetThird(new RealObject(normal.Get(StringTable.GetString(-1373586075))).GetValue());
            }
            if (appearance.ContainsKey(StringTable.GetString(-1373629873))) {
                DictionaryObject down = new DictionaryObject(appearance.Get(StringTable.GetString(-1373629873)));
                annotation.Appearance.SetDownAppearance(new DownAppearance());
                annotation.Appearance.GetDownAppearance().SetFirst(new RealObject(down.Get(StringTable.GetString(-1373309687))).GetValue());
                annotation.Appearance.GetDownAppearance().SetSecond(new RealObject(down.Get(StringTable.GetString(-1373586067))).GetValue());
                annotation.Appearance.GetDownAppearance().SetThird(new RealObject(down.Get(StringTable.GetString(-1373586075))).GetValue());
            }
        }

        // The text block is independent of the three field blocks below, so an annotation can
        // carry both text and one field.
        if (entry.ContainsKey(StringTable.GetString(-1373629268))) {
            DictionaryObject text = new DictionaryObject(entry.Get(StringTable.GetString(-1373629268)));
            annotation.TextAppearance = new TextAppearance();
            if (text.ContainsKey(StringTable.GetString(-1373629304))) {
                // Each index field holds the length of the stream under its key; fields whose key
                // is absent keep their previous value.
                annotation.TextAppearance.PrimaryIndex = new StreamWrapper(text.Get(StringTable.GetString(-1373629304))).GetLength();
            }

            if (text.ContainsKey(StringTable.GetString(-1373629320))) {
                annotation.TextAppearance.SecondaryIndex = new StreamWrapper(text.Get(StringTable.GetString(-1373629320))).GetLength();
            }

            if (text.ContainsKey(StringTable.GetString(-1373629333))) {
                annotation.TextAppearance.TertiaryIndex = new StreamWrapper(text.Get(StringTable.GetString(-1373629333))).GetLength();
            }

            // The two number keys are required inside the text dictionary.
            annotation.TextAppearance.QuinaryIndex = new NumberObject(text.Get(StringTable.GetString(-1373629349))).GetInteger();
            annotation.TextAppearance.QuaternaryIndex = new NumberObject(text.Get(StringTable.GetString(-1373629367))).GetInteger();
        }

        // Choice, metrics and button are mutually exclusive here: the first key found wins and the
        // others are not read.
        if (entry.ContainsKey(StringTable.GetString(-1373629386))) {
            DictionaryObject choice = new DictionaryObject(entry.Get(StringTable.GetString(-1373629386)));
            annotation.ChoiceField = new ChoiceField();
            if (choice.ContainsKey(StringTable.GetString(-1373629304))) {
                annotation.ChoiceField.PrimaryIndex = new StreamWrapper(choice.Get(StringTable.GetString(-1373629304))).GetLength();
            }

            if (choice.ContainsKey(StringTable.GetString(-1373629320))) {
                annotation.ChoiceField.SecondaryIndex = new StreamWrapper(choice.Get(StringTable.GetString(-1373629320))).GetLength();
            }

            if (choice.ContainsKey(StringTable.GetString(-1373629333))) {
                annotation.ChoiceField.TertiaryIndex = new StreamWrapper(choice.Get(StringTable.GetString(-1373629333))).GetLength();
            }

            annotation.ChoiceField.Angle = new RealObject(choice.Get(StringTable.GetString(-1373629414))).GetValue();
            annotation.ChoiceField.QuinaryIndex = new NumberObject(choice.Get(StringTable.GetString(-1373629349))).GetInteger();
            annotation.ChoiceField.QuaternaryIndex = new NumberObject(choice.Get(StringTable.GetString(-1373629367))).GetInteger();
            annotation.ChoiceField.ScaleY = new RealObject(choice.Get(StringTable.GetString(-1373629432))).GetValue();
            annotation.ChoiceField.ScaleX = new RealObject(choice.Get(StringTable.GetString(-1373628938))).GetValue();
            annotation.ChoiceField.OffsetX = new RealObject(choice.Get(StringTable.GetString(-1373628953))).GetValue();
            annotation.ChoiceField.OffsetY = new RealObject(choice.Get(StringTable.GetString(-1373628975))).GetValue();
        } else if (entry.ContainsKey(StringTable.GetString(-1373628997))) {
            DictionaryObject metrics = new DictionaryObject(entry.Get(StringTable.GetString(-1373628997)));
            annotation.Metrics = new Metrics();
            if (metrics.ContainsKey(StringTable.GetString(-1373629304))) {
                annotation.Metrics.PrimaryIndex = new StreamWrapper(metrics.Get(StringTable.GetString(-1373629304))).GetLength();
            }

            if (metrics.ContainsKey(StringTable.GetString(-1373629320))) {
                annotation.Metrics.SecondaryIndex = new StreamWrapper(metrics.Get(StringTable.GetString(-1373629320))).GetLength();
            }

            if (metrics.ContainsKey(StringTable.GetString(-1373629333))) {
                annotation.Metrics.TertiaryIndex = new StreamWrapper(metrics.Get(StringTable.GetString(-1373629333))).GetLength();
            }

            annotation.Metrics.QuinaryIndex = new NumberObject(metrics.Get(StringTable.GetString(-1373629349))).GetInteger();
            annotation.Metrics.QuaternaryIndex = new NumberObject(metrics.Get(StringTable.GetString(-1373629367))).GetInteger();
            annotation.Metrics.ScaleY = new RealObject(metrics.Get(StringTable.GetString(-1373629432))).GetValue();
            annotation.Metrics.ScaleX = new RealObject(metrics.Get(StringTable.GetString(-1373628938))).GetValue();
        } else if (entry.ContainsKey(StringTable.GetString(-1373629027))) {
            DictionaryObject button = new DictionaryObject(entry.Get(StringTable.GetString(-1373629027)));
            annotation.ButtonField = new ButtonField();
            if (button.ContainsKey(StringTable.GetString(-1373629304))) {
                annotation.ButtonField.PrimaryIndex = new StreamWrapper(button.Get(StringTable.GetString(-1373629304))).GetLength();
            }

            if (button.ContainsKey(StringTable.GetString(-1373629320))) {
                annotation.ButtonField.SecondaryIndex = new StreamWrapper(button.Get(StringTable.GetString(-1373629320))).GetLength();
            }

            if (button.ContainsKey(StringTable.GetString(-1373629333))) {
                annotation.ButtonField.TertiaryIndex = new StreamWrapper(button.Get(StringTable.GetString(-1373629333))).GetLength();
            }

            annotation.ButtonField.QuinaryIndex = new NumberObject(button.Get(StringTable.GetString(-1373629349))).GetInteger();
            annotation.ButtonField.QuaternaryIndex = new NumberObject(button.Get(StringTable.GetString(-1373629367))).GetInteger();
            annotation.ButtonField.ScaleY = new RealObject(button.Get(StringTable.GetString(-1373629432))).GetValue();
            annotation.ButtonField.ScaleX = new RealObject(button.Get(StringTable.GetString(-1373628938))).GetValue();
            annotation.ButtonField.OffsetY = new RealObject(button.Get(StringTable.GetString(-1373628975))).GetValue();
            // Padding uses a key shared with the wider string table rather than one of the field
            // keys above.
            annotation.ButtonField.Padding = new RealObject(button.Get(StringTable.GetString(-1373317097))).GetValue();
        }

        return true;
    }

    /// <summary>
    /// Reports which field kind an annotation has and which stream to copy, so a caller can size a
    /// buffer before calling ReadAnnotationStream with the same kind and stream kind.
    /// </summary>
    public bool TryReadAnnotationKind(int index, out ResolveKind kind, out DestinationKind streamKind, out long quaternary, out long quinary, out long streamLength, out DestinationKind extraKind, out DestinationKind textKind) {
        // Out parameters must be assigned on every path, so the range failure sets each one to its
        // neutral value before returning false.
        if (index < 0 || index >= this.annotations.GetLength()) {
            kind = ResolveKind.None;
            streamKind = DestinationKind.None;
            quaternary = 0;
            quinary = 0;
            streamLength = 0;
            extraKind = DestinationKind.None;
            textKind = DestinationKind.None;
            return false;
        }

        kind = ResolveKind.None;
        streamKind = DestinationKind.None;
        extraKind = DestinationKind.None;
        textKind = DestinationKind.None;
        quaternary = 0;
        quinary = 0;
        streamLength = 0;
        // No readability check is made here, unlike ReadAnnotation.
        DictionaryObject entry = new DictionaryObject(this.annotations.GetChild(index));
        // Text takes priority over the three field kinds, which are checked in the same order
        // ReadAnnotation uses.
        if (entry.ContainsKey(StringTable.GetString(-1373629268))) {
            bool found = ReadAnnotationBounds(new DictionaryObject(entry.Get(StringTable.GetString(-1373629268))), out streamKind, out quaternary, out quinary, out streamLength, out extraKind);
            kind = ResolveKind.Text;
            // textKind repeats the chosen stream kind only for text annotations; for the other
            // kinds it stays None.
            textKind = streamKind;
            return found;
        } else if (entry.ContainsKey(StringTable.GetString(-1373629386))) {
            DictionaryObject choice = new DictionaryObject(entry.Get(StringTable.GetString(-1373629386)));
            kind = ResolveKind.Choice;
            return ReadAnnotationBounds(choice, out streamKind, out quaternary, out quinary, out streamLength, out extraKind);
        } else if (entry.ContainsKey(StringTable.GetString(-1373628997))) {
            DictionaryObject metrics = new DictionaryObject(entry.Get(StringTable.GetString(-1373628997)));
            kind = ResolveKind.Metrics;
            return ReadAnnotationBounds(metrics, out streamKind, out quaternary, out quinary, out streamLength, out extraKind);
        } else if (entry.ContainsKey(StringTable.GetString(-1373629027))) {
            DictionaryObject button = new DictionaryObject(entry.Get(StringTable.GetString(-1373629027)));
            kind = ResolveKind.Button;
            return ReadAnnotationBounds(button, out streamKind, out quaternary, out quinary, out streamLength, out extraKind);
        }

        // An annotation without any of the four keys reports kind None and returns false.
        return false;
    }

    /// <summary>
    /// Reads the two required numbers and picks one stream from a field dictionary; returns false
    /// when either number is missing, true otherwise.
    /// </summary>
    public static bool ReadAnnotationBounds(DictionaryObject field, out DestinationKind streamKind, out long quaternary, out long quinary, out long streamLength, out DestinationKind extraKind) {
        quaternary = 0;
        quinary = 0;
        streamLength = 0;
        streamKind = DestinationKind.None;
        extraKind = DestinationKind.None;
        // Returning early leaves every later output at its reset value; when only the second
        // number is missing, quaternary has already been filled.
        if (field.ContainsKey(StringTable.GetString(-1373629367))) {
            quaternary = new NumberObject(field.Get(StringTable.GetString(-1373629367))).GetInteger();
        } else {
            return false;
        }

        // Both numbers must be present for the field to count as found, even if no stream key
        // exists.
        if (field.ContainsKey(StringTable.GetString(-1373629349))) {
            quinary = new NumberObject(field.Get(StringTable.GetString(-1373629349))).GetInteger();
        } else {
            return false;
        }

        // Stream priority is primary, then secondary, then tertiary; the length reported is the
        // length of the chosen stream.
        if (field.ContainsKey(StringTable.GetString(-1373629304))) {
            streamLength = new StreamWrapper(field.Get(StringTable.GetString(-1373629304))).GetLength();
            streamKind = DestinationKind.Primary;
        } else if (field.ContainsKey(StringTable.GetString(-1373629320))) {
            streamLength = new StreamWrapper(field.Get(StringTable.GetString(-1373629320))).GetLength();
            streamKind = DestinationKind.Secondary;
        }

        // Example: with primary and tertiary both present, streamKind is Primary with the
        // primary's length, and extraKind still reports Tertiary.
        if (field.ContainsKey(StringTable.GetString(-1373629333))) {
            if (streamKind == DestinationKind.None) {
                streamLength = new StreamWrapper(field.Get(StringTable.GetString(-1373629333))).GetLength();
                streamKind = DestinationKind.Tertiary;
            }

            // extraKind marks that a tertiary stream exists, whether or not it was the one chosen.
            extraKind = DestinationKind.Tertiary;
        }

        return true;
    }

    /// <summary>
    /// 将指定注释的数据流写入到指定的数组中。
    /// </summary>
    /// <returns>如果索引超出范围，则为0；否则返回写入的字节数</returns>
    public long ReadAnnotationStream(int index, ResolveKind kind, DestinationKind streamKind, byte[] buffer, int offset, long length) {
        // No readability check here; an out-of-range index returns 0 without touching the buffer.
        if (index < 0 || index >= this.annotations.GetLength()) {
            return 0;
        }

        DictionaryObject entry = new DictionaryObject(this.annotations.GetChild(index));
        // The entry must contain the key matching kind; a mismatch, or kind None, falls through to
        // return 0.
        switch (kind) {
            case ResolveKind.Text: {
                    if (entry.ContainsKey(StringTable.GetString(-1373629268))) {
                        DictionaryObject text = new DictionaryObject(entry.Get(StringTable.GetString(-1373629268)));
                        return CopyStream(text, streamKind, buffer, offset, length);
                    }
                }
                break;
            case ResolveKind.Choice: {
                    if (entry.ContainsKey(StringTable.GetString(-1373629386))) {
                        DictionaryObject choice = new DictionaryObject(entry.Get(StringTable.GetString(-1373629386)));
                        return CopyStream(choice, streamKind, buffer, offset, length);
                    }
                }
                break;
            case ResolveKind.Metrics: {
                    if (entry.ContainsKey(StringTable.GetString(-1373628997))) {
                        DictionaryObject metrics = new DictionaryObject(entry.Get(StringTable.GetString(-1373628997)));
                        return CopyStream(metrics, streamKind, buffer, offset, length);
                    }
                }
                break;
            case ResolveKind.Button: {
                    if (entry.ContainsKey(StringTable.GetString(-1373629027))) {
                        DictionaryObject button = new DictionaryObject(entry.Get(StringTable.GetString(-1373629027)));
                        return CopyStream(button, streamKind, buffer, offset, length);
                    }
                }
                break;
        }

        // Reached when kind has no case or its key is missing from the entry.
        return 0;
    }

    /// <summary>
    /// Copies the chosen stream of a field dictionary into buffer starting at offset and returns
    /// length, or 0 when the stream kind is None or its key is absent.
    /// </summary>
    private long CopyStream(DictionaryObject field, DestinationKind streamKind, byte[] buffer, int offset, long length) {
        long written = 0;
        switch (streamKind) {
            // None returns before any key lookup, matching the stream kind ReadAnnotationBounds
            // reports when no stream key exists.
            case DestinationKind.None: {
                    return 0;
                }
            case DestinationKind.Primary: {
                    if (field.ContainsKey(StringTable.GetString(-1373629304))) {
                        StreamWrapper primary = new StreamWrapper(field.Get(StringTable.GetString(-1373629304)));
                        primary.WriteBuffer(buffer, offset, length);
                        // The returned count is the requested length as passed in, not a value
                        // reported by WriteBuffer, so callers should pass the length from
                        // TryReadAnnotationKind.
                        written = length;
                    }
                }
                break;
            case DestinationKind.Secondary: {
                    if (field.ContainsKey(StringTable.GetString(-1373629320))) {
                        StreamWrapper secondary = new StreamWrapper(field.Get(StringTable.GetString(-1373629320)));
                        secondary.WriteBuffer(buffer, offset, length);
                        written = length;
                    }
                }
                break;
            case DestinationKind.Tertiary: {
                    if (field.ContainsKey(StringTable.GetString(-1373629333))) {
                        StreamWrapper tertiary = new StreamWrapper(field.Get(StringTable.GetString(-1373629333)));
                        tertiary.WriteBuffer(buffer, offset, length);
                        written = length;
                    }
                }
                break;
        }

        // Stays 0 when the key for the requested stream kind is missing.
        return written;
    }
}
