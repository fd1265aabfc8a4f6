/*
 * Runs a sample browser. It finds sample types by reflection over the loaded assemblies, lists
 * them in a ListBox with name search and edition-based enabling, and loads the chosen one as a
 * UserControl into a panel. It also updates the window title and fetches a description over HTTP.
 * SampleSelectorUtility keeps all its state in static fields, so Init must run before any
 * selection handler, one of the Initialize*List methods before filtering or disabling items, and
 * InitWriter before the console handler. SampleListEntry wraps one listed sample, and
 * SampleControl is the base for loaded samples, which defers setup to the dispatcher and then
 * finds its Design controls in the visual tree.
 */
using devDept.Geometry;
using devDept.Graphics;
using System.Windows;
using devDept.Eyeshot.Control;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Navigation;
using devDept.Eyeshot;
using devDept.Eyeshot.Translators;
using MessageBox = System.Windows.Forms.MessageBox;
using MessageBoxButtons = System.Windows.Forms.MessageBoxButtons;
using MessageBoxIcon = System.Windows.Forms.MessageBoxIcon;
using SelectionChangedEventArgs = System.Windows.Controls.SelectionChangedEventArgs;
using System.Windows.Media;


namespace devDept.CustomControls.LoadableSamples
{
	public static class SampleSelectorUtility
	{
		/// <summary>
		/// The last entry the user picked, compared by name so that picking the same sample again
		/// does not reload it; it is set even when that entry turns out to be disabled.
		/// </summary>
		private static SampleListEntry _prevItemIndex;
		/// <summary>
		/// Every discovered sample, filled by InitializeItemList; each filter pass starts again
		/// from this full array.
		/// </summary>
		private static Sample[] _samples;
        /// <summary>
        /// The sample name is appended to this base as is, and the response is parsed as JSON by
        /// GetSampleDescription.
        /// </summary>
        public const string SampleDescriptionUrl = "https://www.vendor.example/support/GetCodeSampleData?name=";
		public const string TrialDownloadUrl = "https://www.vendor.example/Products/Download?trial=True";
        private static Window _parent;
		private static Panel _targetContainer;
		private static ListBox _listBox;
		private static RichTextBox _descriptionTextBox;
		private static TextWriter _writer;
		private static TextBox _txtConsole;
		private static string _version;
		/// <summary>
		/// The window title as first seen by SetTitle, kept so that each new sample name replaces
		/// the previous one instead of piling up.
		/// </summary>
		private static string _originalTitle;

		#region public methods

		/// <summary>
		/// Selecting an item loads and shows the sample, and typing in the search box refilters the
		/// list by name.
		/// </summary>
		public static void InitializeSampleList(ListBox listBox, TextBox searchTextBox, RichTextBox descriptionTextBox)
		{
			InitializeItemList(listBox, descriptionTextBox);

			listBox.SelectionChanged += SampleListBoxOnSelectionChanged;
			searchTextBox.TextChanged += SearchTextBoxOnTextChanged;
		}

		/// <summary>
		/// Same as the sample list, but the title and description lookups use the sample name with
		/// "Demo" appended, and no search box is wired.
		/// </summary>
		public static void InitializeDemoList(ListBox listBox, RichTextBox descriptionTextBox)
        {
            InitializeItemList(listBox, descriptionTextBox);

			listBox.SelectionChanged += DemoListBoxOnSelectionChanged;
		}
		/// <summary>
		/// Only the search filter is attached here; no selection handler is wired by this method.
		/// </summary>
		public static void InitializeConsoleList(ListBox listBox, TextBox searchTextBox, RichTextBox descriptionTextBox)
        {
            InitializeItemList(listBox, descriptionTextBox);

			searchTextBox.TextChanged += SearchTextBoxOnTextChanged;
        }

		/// <summary>
		/// Both controls are stored in static fields, so a later call replaces the list that
		/// DisableListBoxItems and FiltersListBox work on.
		/// </summary>
		private static void InitializeItemList(ListBox listBox, RichTextBox descriptionTextBox)
		{
			_listBox = listBox;
			_descriptionTextBox = descriptionTextBox;
			// Only assemblies already loaded into the AppDomain at this moment are scanned.
			_samples = AppDomain.CurrentDomain.GetAssemblies()
                .SelectMany(a =>
                {
                    try
                    {
                        return a.GetTypes();
                    }
                    catch (Exception)
                    {
                        // An assembly whose types cannot be enumerated contributes no samples
                        // instead of aborting the whole scan.
                        return new Type[0];
                    }
                })
				.Where(t => t.GetCustomAttributes(typeof(EyeshotSample), false).Length > 0)
				.SelectMany(t => t.GetCustomAttributes(typeof(EyeshotSample), false).Select(x => new {attr = (EyeshotSample) x, type = t}))
				.Select(pair => new Sample(pair.attr.Name, pair.attr.LicenseType, pair.type))
				.ToArray();


			// A null filter lists every sample.
			FiltersListBox(null);
		}

		/// <summary>
		/// Restyles disabled entries with the DisabledItemStyle resource of the ListBox. Each item
		/// is scrolled into view first so that ContainerFromItem has a realized container to
		/// return; an entry that still has none keeps its default style.
		/// </summary>
		internal static void DisableListBoxItems()
		{
			if (_listBox.Items.Count == 0)
				return;

			licenseType _;


			foreach (object o in _listBox.Items)
			{
				_listBox.ScrollIntoView(o);

				SampleListEntry entry = (SampleListEntry) o;
				if (!entry.IsEnabled(out _))
				{
                    // If disabled, set the ListBoxItem style 
                    var container = (ListBoxItem)_listBox.ItemContainerGenerator.ContainerFromItem(o);
                    if (container != null)
                    {
                        container.Style = (Style)_listBox.Resources["DisabledItemStyle"];
                    }
				}
			}

			// Restores the view afterwards: the top of the list when the selected index is below 3
			// (this includes -1 for no selection), otherwise the selected item.
			_listBox.ScrollIntoView(_listBox.SelectedIndex < 3 ? _listBox.Items[0] : _listBox.SelectedItem);
		}

        private static void SearchTextBoxOnTextChanged(object sender, TextChangedEventArgs e)
        {
			FiltersListBox(((TextBox)sender).Text); 
		}

		/// <summary>
		/// An empty result means nothing new was loaded, so the title and description stay as they
		/// are.
		/// </summary>
		private static async void SampleListBoxOnSelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			string loadedItem = LoadSelectedItem(sender);
			if (loadedItem != "")
			{
				SetTitle(loadedItem);
				await SetDescription(loadedItem);
			}
		}

		/// <summary>
		/// Returns the name of the sample just loaded, or an empty string when nothing is selected,
		/// when the same name as last time is selected, or when the entry needs a higher edition.
		/// </summary>
		private static string LoadSelectedItem(object sender)
		{
			SampleListEntry selectedEntry = (SampleListEntry)((ListBox)sender).SelectedItem;
			string loadedItem = "";

			if (selectedEntry == null)
				return loadedItem;

			// prevents the same sample from loading twice consecutively 
			if (selectedEntry.Name != _prevItemIndex?.Name)
			{
				// Stored before the license check, so selecting the same disabled entry twice in a
				// row shows the warning only once.
				_prevItemIndex = selectedEntry;
				if (!selectedEntry.IsEnabled(out licenseType needed))
				{
					MessageBox.Show($"Not available in this product edition. It requires Eyeshot {needed} license.", "Licensing", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return "";
				}

				// Clears all the UserControls before loading a new sample.
				if (_targetContainer.Children.Count > 0)
				{
					// Closes up all the opened Design Window.
					if (_targetContainer.Children[0] is SampleControl control)
					{
						// The previous sample is asked to close its extra windows and dispose its
						// Design controls before it is removed from the container.
						control.CloseExtraForms();
						control.Dispose();
					}
				}

				// Load clears the container itself and then adds the new control; this throws if
				// the sample type has no parameterless constructor.
				loadedItem = selectedEntry.Load(_targetContainer);
			}
			return loadedItem;
		}

		private static async void DemoListBoxOnSelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			string loadedItem = LoadSelectedItem(sender);
			if (!String.IsNullOrEmpty(loadedItem))
			{
				SetTitle(loadedItem+"Demo");
				await SetDescription(loadedItem + "Demo");
            }
		}

		/// <summary>
		/// Runs a console sample: it looks up the type ConsoleCollection.&lt;Name&gt;.Program in
		/// the entry assembly and invokes its static non-public method main with a single null
		/// argument. A missing type or method is skipped without a message.
		/// </summary>
		public static async void ConsoleListBox_SelectedValueChanged(object sender, System.EventArgs e)
		{
			SampleListEntry selectedEntry = (SampleListEntry)((ListBox)sender).SelectedItem;
			if (!selectedEntry.IsEnabled(out licenseType needed))
			{
				MessageBox.Show($"Not available in this product edition. It requires Eyeshot {needed} license.", "Licensing", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			// Pending output is pushed to the text box before the box is cleared, so earlier
			// output does not show up after the clear.
			_writer.Flush();
			_txtConsole.Clear();
			_txtConsole.Focus();
			string sampleName = selectedEntry.Name;
			string fullClassName = "ConsoleCollection." + sampleName + ".Program";

			if (sampleName == null)
				return;

			SetTitle(sampleName);
			await SetDescription(sampleName);

			Type type = Assembly.GetEntryAssembly().GetType(fullClassName);
			if (type != null)
			{
				MethodInfo method = type.GetMethod("main", BindingFlags.NonPublic | BindingFlags.Static);
				if (method != null)
					method.Invoke(null, new object[] {null});
			}
		}

		/// <summary>
		/// Must be called before any sample loads, because the selection handlers use the panel and
		/// SetTitle uses the window. Calling SetTitle with null here also records the window's
		/// original title.
		/// </summary>
		public static void Init(Window parentWindow, Panel targetContainer)
		{
			_parent = parentWindow;
			_targetContainer = targetContainer;
			SetTitle(null);
		}

		/// <summary>
		/// Console output is redirected to a TextBoxStreamWriter over the given text box; the
		/// writer passed in is replaced by that new writer.
		/// </summary>
		public static void InitWriter(TextWriter writer, TextBox txtConsole)
		{
			_txtConsole = txtConsole;
			writer = new TextBoxStreamWriter(txtConsole);
			_writer = writer;
			Console.SetOut(writer);
		}

		/// <summary>
		/// Example: with major version 12, edition E, original title T and sample Foo, the title
		/// becomes "Eyeshot 12 E T [Foo]"; a null or empty name leaves a trailing space and no
		/// brackets.
		/// </summary>
		public static void SetTitle(string currentSampleName)
		{

			if (_version == null)
			{
				// The version is read once and cached, because it does not change while the
				// application runs.
				Workspace.GetAssembly(out _, out _, out _, out Version vi);
				_version = vi.Major.ToString();
			}

			if (_originalTitle == null)
			{
				// Captured only on the first call, which is why Init must run before any other
				// call changes the title.
				_originalTitle = _parent.Title;
			}

			string currentSample = string.IsNullOrEmpty(currentSampleName) ? string.Empty : $"[{currentSampleName}]";
			_parent.Title = $"Eyeshot {_version} {devDept.Geometry.Utility.ProductEdition} {_originalTitle} {currentSample}";
		}

        // This is so that the hyperlinks can direct properly.
        private static void Hyperlink_RequestNavigate(object sender, RequestNavigateEventArgs e)
        {
			// Launch the URL using the default browser.
			Process.Start(new ProcessStartInfo(e.Uri.ToString())
			{
				UseShellExecute = true,
				Verb = "open"
			});
		}

		/// <summary>
		/// Only anchors of the exact form &lt;a href="..."&gt;text&lt;/a&gt; become hyperlinks; any
		/// other markup stays as literal text. Example: "See &lt;a href="u"&gt;here&lt;/a&gt; now"
		/// becomes Run "See ", Hyperlink "here", Run " now", all in a single paragraph.
		/// </summary>
		public static FlowDocument ConvertToFlowDocument(string htmlText)
        {
			FlowDocument flowDocument = new FlowDocument();

			Regex hyperlinkRegex = new Regex("<a\\s+href=\\\"(.*?)\\\"\\s*>(.*?)</a>", RegexOptions.IgnoreCase);
			MatchCollection matches = hyperlinkRegex.Matches(htmlText);

			Paragraph paragraph = new Paragraph();
			flowDocument.Blocks.Add(paragraph);

			int currentIndex = 0;
			foreach (Match match in matches)
			{
				// Add the normal text to paragraph.
				string normalText = htmlText.Substring(currentIndex, match.Index - currentIndex);
				paragraph.Inlines.Add(new Run(normalText));

				// Add the hyperlink to the paragraph.
				string hyperlinkUrl = match.Groups[1].Value;
				Hyperlink hyperlink = new Hyperlink(new Run(match.Groups[2].Value))
				{
					NavigateUri = new Uri(hyperlinkUrl)
				};
                hyperlink.RequestNavigate += (sender, args) =>
                {
                    // Launch the URL using the default browser.
                    Process.Start(new ProcessStartInfo(hyperlinkUrl)
					{
						UseShellExecute = true,
						Verb = "open"
					});
				};
				paragraph.Inlines.Add(hyperlink);

				// The next run of plain text starts right after the end of this match.
				currentIndex = match.Index + match.Length;
			}

			// If there are remaining text, add it after the last hyperlink.
			if (currentIndex < htmlText.Length)
			{
				string remainingText = htmlText.Substring(currentIndex);
				paragraph.Inlines.Add(new Run(remainingText));
			}

			return flowDocument;
		}

		/// <summary>
		/// Failures inside the try leave the previous document in place, while a missing or null
		/// response shows a fixed placeholder text.
		/// </summary>
		private static async Task SetDescription(string currentSampleName)
		{
			JsonDocument doc = await GetSampleDescription(currentSampleName);
			if (doc == null || doc.RootElement.ValueKind == JsonValueKind.Null)
            {
				_descriptionTextBox.Document = ConvertToFlowDocument("No description available.");
                return;
            }
			try
			{
				JsonElement root = doc.RootElement;
				// GetProperty throws if "description" is absent, which is caught below.
				JsonElement descriptionElement = root.GetProperty("description");
				string description = descriptionElement.GetString();
				
				root = doc.RootElement;

				if (root.TryGetProperty("videos", out JsonElement youtubeLinks))
				{
					// The "videos" value is a comma-separated string; an empty or whitespace-only
					// value adds nothing.
					if(youtubeLinks.GetString()?.Trim() != "")
					{
						// Splits the YouTube links into a List and add the first line of quote to the list of YouTube links
						List<string> splitLinks = youtubeLinks.GetString()?.Split(',').ToList();

						if (splitLinks != null)
						{
							for (int i = 0; i < splitLinks.Count; i++)
							{
								// Example: "a, b" becomes <a href="a">Video1</a>, <a
								// href="b">Video2</a>, appended after a space so
								// ConvertToFlowDocument turns each one into a link.
								splitLinks[i] = $"<a href=\"{splitLinks[i].Trim()}\">Video{i + 1}</a>";
							}

							description += $" {string.Join(", ", splitLinks)}";
						}
					}
				}
				
				// Converts the HTML tags as a FlowDocument
				_descriptionTextBox.Document = ConvertToFlowDocument(description);
			}
			catch (Exception)
			{

			}
		}

		/// <summary>
		/// Returns null for a null name, a blank response, or any failure such as a network error,
		/// an HTTP error status or invalid JSON. A new HttpClient is created and disposed on each
		/// call.
		/// </summary>
		private static async Task<JsonDocument> GetSampleDescription(string sampleName)
		{
            JsonDocument json = null;

            if (sampleName != null)
			{
				string samplePage = SampleDescriptionUrl + sampleName;
				try
				{
					using (HttpClient httpClient = new HttpClient())
					{
						string output = await httpClient.GetStringAsync(samplePage);
						output = output.Trim();
						if (!String.IsNullOrEmpty(output))
						{
							json = JsonDocument.Parse(output);
							return json;
						}
					}
				
				}
				catch (Exception)
				{
				}
			}

			return json;
		}

		public static void OpenFreeTrialUrl()
		{
			// UseShellExecute is needed so the address opens in the default browser instead of
			// being run as a file.
			Process.Start(new ProcessStartInfo
			{
				FileName = TrialDownloadUrl,
				UseShellExecute = true
			});
		}

		/// <summary>
		/// The match is a case-insensitive substring test on the name, done by upper-casing both
		/// sides. The list is rebuilt from scratch each time, so any styling from
		/// DisableListBoxItems has to be applied again afterwards.
		/// </summary>
		public static void FiltersListBox(string input)
		{
			IEnumerable<Sample> filteredSamples;

			// Change source of samples
			if (!string.IsNullOrEmpty(input))
			{
				filteredSamples = _samples.Where((Sample s) => s.Name.ToUpper().Contains(input.ToUpper()));
			}
			else
			{
				IEnumerable<Sample> samples = _samples;
				filteredSamples = samples;
			}

			_listBox.Items.Clear();
			licenseType productEdition = devDept.Geometry.Utility.ProductEdition;
			foreach (Sample sample in filteredSamples)
			{
				// implicit eyeshot.registerkey() check
				bool enabled = (int)productEdition <= 1 || sample.LicenseType <= productEdition;
				_listBox.Items.Add(new SampleListEntry(sample.Name, sample.Type, sample.LicenseType, enabled));
			}
			// An empty property name sorts by the items themselves, which uses
			// SampleListEntry.CompareTo and so orders entries by name.
			_listBox.Items.SortDescriptions.Add(new SortDescription("", ListSortDirection.Ascending));
		}

		#endregion
	}

	internal partial class SampleListEntry : IComparable
	{
		private Type _sampleType;
		private licenseType _licenseType;
		private bool _enabled;

		public string Name { get; private set; }

		public SampleListEntry(string sampleName, Type sampleType, licenseType licenseType, bool enabled)
		{
			_sampleType = sampleType;
			Name = sampleName;
			_licenseType = licenseType;
			_enabled = enabled;
		}
		/// <summary>
		/// Creates the sample through its parameterless constructor; the instance must be a
		/// UserControl or the cast throws. The target panel ends up holding only this control.
		/// </summary>
		internal string Load(Panel targetContainer)
		{
			ConstructorInfo constructorInfo = _sampleType.GetConstructor(new Type[] { });

			if (constructorInfo == null)
				throw new EyeshotException("Sample without a default constructor ");

			var entry = (UserControl)constructorInfo.Invoke(new object[] { });
			targetContainer.Children.Clear();
			targetContainer.Children.Add(entry);
			return Name;
		}



		#region overrides

		public override string ToString()
		{
			return Name;
		}

		/// <summary>
		/// Compares this entry's name with the other object's ToString, which for another entry is
		/// its name.
		/// </summary>
		public int CompareTo(object obj)
		{
			return Name.CompareTo(obj.ToString());
		}

		#endregion
	}

    /// <summary>
    /// Has all sample functionalities, basically a collection of Reusable code
    /// OnContentRendered() method is mandatory
    /// Each Sample UserControl extends this class to utilize its methods
    /// </summary>
    public abstract class SampleControl : UserControl
    {
        /// <summary>
        /// Cached result of the visual tree search; it is filled on first access and never
        /// refreshed, so Design controls added later are not found.
        /// </summary>
        private Design[] _designsArray;

        /// <summary>
        /// Subclasses can set this to false to keep their own camera instead of the zoom-fit
        /// applied after OnContentRendered.
        /// </summary>
        protected bool DoInitialZoomFit { get; set; } = true;

        /// <summary>
        /// Setup is queued on the dispatcher at Input priority so that it runs after construction
        /// and after Load has added the control to its panel, when Parent is set and the Design
        /// controls exist in the tree.
        /// </summary>
        public SampleControl()
        {
            Dispatcher.BeginInvoke(
             System.Windows.Threading.DispatcherPriority.Input
             , new Action(delegate
             {
                 OnContentRenderedInternal();
             }));
        }

        #region onContentRendered

        public abstract void OnContentRendered();

        /// <summary>
        /// Order matters: the Design controls are created first, then the subclass hook runs, then
        /// the sample list is restyled, and only then are the views fitted.
        /// </summary>
        internal void OnContentRenderedInternal()
        {
            foreach (Design design in _designs)
            {
                design.CreateControl();
            }

            OnContentRendered();

            SampleSelectorUtility.DisableListBoxItems();

            foreach (Design design in _designs)
            {
                if (DoInitialZoomFit)
                    ZoomFitAndInvalidate(design);
            }
        }

        #endregion

        #region menu item actions

        /// <summary>
        /// Without a selected file, LoadFile returns without changing the scene.
        /// </summary>
        public void Open()
        {
            ReadFile readFile = ImportExportHelper.ShowOpenDialog(out bool insertAsBlock, true);
            LoadFile(readFile, insertAsBlock);
        }

        public virtual void CloseExtraForms()
        {

        }

        /// <summary>
        /// With no Design controls at all there is nothing to clear.
        /// </summary>
        public virtual void New()
        {
            Design design = _focusedDesign;
            if (design == null)
                return;
            design.Clear();
            design.Invalidate();
        }

        public void Save()
        {
            Design design = _focusedDesign;
            if (design == null)
                return;
            WriteFile writeFile = ImportExportHelper.ShowSaveDialog(design, null);
            writeFile?.DoWork();
        }

        public void Import()
        {
            ReadFileAsync readFile = ImportExportHelper.ShowImportDialog(importFormats.All, out _, out _, out bool insertAsBlock);
            LoadFile(readFile, insertAsBlock);
        }

        /// <summary>
        /// The file is read synchronously. As a block, the content is added to the existing scene;
        /// otherwise the scene is cleared first and then filled.
        /// </summary>
        private void LoadFile(ReadFileAsync readFile, bool insertAsBlock)
        {
            if (readFile == null)
                return;
            readFile.DoWork();

            switch (insertAsBlock)
            {
                case true:
                    ImportExportHelper.InsertAsBlock(_focusedDesign, readFile, null);
                    break;
                default:
                    _focusedDesign.Clear();
                    readFile.AddTo(_focusedDesign, null);
                    break;
            }

            ZoomFitAndInvalidate(_focusedDesign);
        }


        public void Export()
        {
            Design design = _focusedDesign;
            if (design == null)
                return;
            WriteFileAsync writeFile = ImportExportHelper.ShowExportDialog(design, exportFormats.All);
            writeFile?.DoWork();
        }

        #endregion

        #region design methods

        /// <summary>
        /// The Design that has keyboard focus, else the first one found, else null when the sample
        /// has none.
        /// </summary>
        private Design _focusedDesign
        {
            get
            {
                Design focusedDesign = _designs.FirstOrDefault(d => d.IsFocused);
                Design firstDesign = _designs.Length > 0 ? _designs[0] : null;

                focusedDesign ??= firstDesign;

                return focusedDesign;
            }
        }

        /// <summary>
        /// Searches from Parent rather than from this control, so sibling content in the same
        /// container is included; GetDesigns throws if Parent is still null.
        /// </summary>
        private Design[] _designs
        {
            get
            {
                if (_designsArray == null)
                {
                    _designsArray = GetDesigns(Parent);
                }

                return _designsArray;
            }
        }
        
        public void ZoomFitAndInvalidate(Design design)
        {
            design.ZoomFit();
            design.Invalidate();
        }

        /// <summary>
        /// A breadth-first walk of the visual tree. The children of a Design are searched as well,
        /// and controls are returned in the order they are met.
        /// </summary>
        private static Design[] GetDesigns(DependencyObject parent)
        {
            List<Design> foundDesigns = new List<Design>();
            if (parent == null)
                throw new ArgumentNullException(nameof(parent));
            //BFS for child design controls
            Queue<DependencyObject> elementQueue = new Queue<DependencyObject>(new DependencyObject[] { parent });
            while (elementQueue.Any())
            {
                DependencyObject current = elementQueue.Dequeue();
                int childrenCount = VisualTreeHelper.GetChildrenCount(current);
                for (int i = 0; i < childrenCount; i++)
                {
                    DependencyObject child = VisualTreeHelper.GetChild(current, i);
                    if (child is Design)
                        foundDesigns.Add((Design)child);
                    elementQueue.Enqueue(child);
                }
            }

            return foundDesigns.ToArray();
        }

        #endregion

        /// <summary>
        /// Runs the subclass hook before the Design controls are disposed, so overrides can still
        /// use them.
        /// </summary>
        internal void Dispose()
        {
            OnBeforeDispose();
            foreach (Design design in _designs)
            {
                design.Dispose();
            }
        }

        protected virtual void OnBeforeDispose()
        {
        }
    }
}
