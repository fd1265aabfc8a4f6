using Newtonsoft.Json;
using System.Windows;
using CalvaVex.MVVM.Controls;
using Exception = System.Exception;
using System.IO;
using System.Text;
using System.Collections.Generic;

namespace CalvaVex.MVVM.Dialogs
{
    /// <summary>
    /// Displays an unexpected exception to the user in a consistent, branded dialog.
    /// 
    /// A ProblemDetails object, a ProblemDetails JSON body embedded in the message,
    /// or a message that wraps the real error inside it are all turned into a
    /// readable type and message.
    /// </summary>
    public partial class ExceptionWindow : Window
    {
        /// <summary>
        /// Installs the chrome fix, hooks DataContextChanged and then sets a placeholder exception,
        /// in that order, so the handler runs once and the dialog is never blank when a caller
        /// forgets to pass error data.
        /// </summary>
        public ExceptionWindow()
        {
            InitializeComponent();

            // Apply the same screen-aware maximize sizing used by the dialog
            // hosts, so maximizing doesn't push the content beyond the visible
            // work area on multi-monitor setups with mixed resolutions.
            WindowChromeMaximizeFix.Install(this);

            DataContextChanged += OnDataContextChanged;

            // Setting this after the handler is attached fills the list and the raw log right
            // away; a later DataContext assignment replaces both.
            DataContext = new Exception("Programmer error: No error data was passsed to the error dialog.");
        }

        /// <summary>
        /// Headline and title bar text, set before showing. The headline falls back
        /// to "Something went wrong" when this is blank.
        /// </summary>
        public string CustomTitle { get; set; }

        /// <summary>
        /// Whether the details were successfully sent to the programmer.
        /// When false, the footer message is hidden and the subtitle changes.
        /// Defaults to true to preserve existing behavior for all existing callers.
        /// </summary>
        public bool WasReported { get; set; } = true;

        /// <summary>
        /// Rebuilds the rows, the raw log and the chrome on every DataContext change, so
        /// CustomTitle and WasReported must be set before the DataContext is assigned, or
        /// ApplyChrome has to run again.
        /// </summary>
        private void OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (DataContext is Exception ex)
            {
                ExceptionDetailsList.ItemsSource = BuildDetails(ex);
                RawLogText.Text = ex.ToString();
            }
            else
            {
                // A dialog is still a dialog - never silently blank, even if something
                // passes an unexpected object through.
                string raw = DataContext?.ToString() ?? string.Empty;
                ExceptionDetailsList.ItemsSource = new[] { new ExceptionDetail("Error", raw) };
                RawLogText.Text = raw;
            }

            ApplyChrome();
        }

        /// <summary>
        /// Applies the custom title / subtitle / footer settings to the window chrome.
        /// When CustomTitle is blank, falls back to the same default headline used when no title is set.
        /// </summary>
        private void ApplyChrome()
        {
            HeadlineText.Text = string.IsNullOrWhiteSpace(CustomTitle) ? "Something went wrong" : CustomTitle;
            // The title bar keeps its XAML value "Error" unless a non-blank CustomTitle is given.
            if (!string.IsNullOrWhiteSpace(CustomTitle))
            {
                Title = CustomTitle;
            }
            SubtitleText.Text = WasReported
                ? "An unexpected error occurred. The details below have been sent to Contoso Support."
                : "An unexpected error occurred.";
            SentFooterText.Visibility = WasReported ? Visibility.Visible : Visibility.Collapsed;
        }

        /// <summary>
        /// Order of preference: a ProblemDetails object anywhere in the chain, then a
        /// ProblemDetails JSON body in the outer message, then the innermost exception. Always
        /// returns exactly one row.
        /// </summary>
        private static IReadOnlyList<ExceptionDetail> BuildDetails(Exception ex)
        {
            // A ProblemDetails object exposed through a Result property is the
            // clean version of the server's error.
            if (TryGetProblemDetailsFromResult(ex, out string title, out string detail))
            {
                return new[] { new ExceptionDetail(title, detail) };
            }

            // The server's problem detail may be embedded as JSON in the
            // message, so pull it out rather than showing the raw response body.
            if (TryGetProblemDetail(ex.Message, out string type, out string message))
            {
                return new[] { new ExceptionDetail(type, message) };
            }

            // Unwrap messages that hide the underlying error
            // (e.g. "An error occurred while saving…" with the real cause nested).
            Exception inner = GetInnermost(ex);
            return new[] { new ExceptionDetail(inner.GetType().FullName ?? "Exception", inner.Message) };
        }

        // ProblemDetails are read from a Result property anywhere in the exception chain
        private static bool TryGetProblemDetailsFromResult(Exception ex, out string type, out string detail)
        {
            type = "Error";
            detail = string.Empty;
            // Walks from the outer exception inward and stops at the first Result that has a
            // title, detail or errors, so an outer Result wins over an inner one.
            for (Exception current = ex; current != null; current = current.InnerException)
            {
                object result = current.GetType().GetProperty("Result")?.GetValue(current);
                if (result == null)
                {
                    continue;
                }

                // Read properties by name rather than casting to a web type,
                // which would drag a web assembly reference into this shared
                // MVVM library for no other reason.
                System.Type resultType = result.GetType();
                string itemTitle = resultType.GetProperty("Title")?.GetValue(result) as string;
                string itemDetail = resultType.GetProperty("Detail")?.GetValue(result) as string;
                string validationErrors = FormatValidationErrors(resultType.GetProperty("Errors")?.GetValue(result));

                // A Result whose title, detail and errors are all blank is skipped, and the walk
                // moves on to the next inner exception.
                if (!string.IsNullOrWhiteSpace(itemDetail) || !string.IsNullOrWhiteSpace(validationErrors) || !string.IsNullOrWhiteSpace(itemTitle))
                {
                    // Prefer the real detail (and its field-level errors, which
                    // ModelState validation fills in separately from Detail);
                    // fall back to the title alone if that's all there is.
                    List<string> lines = new List<string>();
                    if (!string.IsNullOrWhiteSpace(itemDetail))
                    {
                        lines.Add(FormatDetail(itemDetail));
                    }
                    if (!string.IsNullOrWhiteSpace(validationErrors))
                    {
                        lines.Add(validationErrors);
                    }
                    // Example: detail "Bad. Retry" plus one field error gives "Bad.\r\nRetry\r\n•
                    // msg". If only a title is present, it becomes both the type and the message.
                    detail = lines.Count > 0 ? string.Join("\r\n", lines) : itemTitle;
                    type = !string.IsNullOrWhiteSpace(itemTitle) ? itemTitle : "Error";
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Formats ASP.NET Web API ModelState validation errors (a
        /// IDictionary of field name -> list of error strings) into
        /// readable, one-per-line bullets. Empty string if there are none.
        /// </summary>
        private static string FormatValidationErrors(object errors)
        {
            // Anything that is not an IDictionary, including null, gives an empty string. String
            // values are kept whole rather than split into characters.
            if (!(errors is System.Collections.IDictionary dictionary) || dictionary.Count == 0)
            {
                return string.Empty;
            }

            StringBuilder builder = new StringBuilder();
            foreach (System.Collections.DictionaryEntry entry in dictionary)
            {
                List<string> details = new List<string>();
                if (entry.Value is System.Collections.IEnumerable enumerable && !(entry.Value is string))
                {
                    foreach (object item in enumerable)
                    {
                        if (item != null)
                        {
                            details.Add(item.ToString());
                        }
                    }
                }
                else if (entry.Value != null)
                {
                    details.Add(entry.Value.ToString());
                }

                if (details.Count == 0)
                {
                    continue;
                }

                if (builder.Length > 0)
                {
                    builder.Append("\r\n");
                }

                // One bullet per field, with that field's messages joined by "; ". Fields with no
                // non-null messages are left out.
                builder.Append("• ").Append(string.Join("; ", details));
            }

            return builder.ToString();
        }

        private static bool TryGetProblemDetail(string message, out string type, out string detail)
        {
            type = "Error";
            detail = string.Empty;
            if (string.IsNullOrEmpty(message))
            {
                return false;
            }

            // Parsing starts at the first '{', so a prefix such as a status line before the JSON
            // body is ignored. Property names are matched at every depth, not only at the top
            // level.
            int start = message.IndexOf('{');
            if (start < 0)
            {
                return false;
            }

            string title = null;
            string detailText = null;
            string exceptionDetailType = null;

            using (JsonTextReader reader = new JsonTextReader(new StringReader(message.Substring(start))))
            {
                try
                {
                    while (reader.Read())
                    {
                        if (reader.TokenType != JsonToken.PropertyName)
                        {
                            continue;
                        }

                        switch ((string)reader.Value)
                        {
                            case "title":
                                title = reader.ReadAsString();
                                break;
                            case "detail":
                                detailText = reader.ReadAsString();
                                break;
                            case "exceptionDetails":
                                exceptionDetailType = ReadFirstExceptionType(reader);
                                break;
                            default:
                                break;
                        }
                    }
                }
                catch (JsonReaderException)
                {
                    // A partial read is fine - use whatever was successfully pulled out.
                }
            }

            // A title on its own is not enough. Without a detail, the caller falls back to the
            // innermost exception.
            if (string.IsNullOrWhiteSpace(detailText))
            {
                return false;
            }

            detail = FormatDetail(detailText);
            // The type of the first exceptionDetails entry is preferred over the title, then
            // "Error".
            type = !string.IsNullOrWhiteSpace(exceptionDetailType) ? exceptionDetailType : !string.IsNullOrWhiteSpace(title) ? title : "Error";
            return true;
        }

        private static string ReadFirstExceptionType(JsonReader reader)
        {
            // exceptionDetails is a JSON array of exception objects.
            if (!reader.Read() || reader.TokenType != JsonToken.StartArray)
            {
                return null;
            }

            // Only "type" properties inside this array are considered. Reaching the matching
            // EndArray without one gives null.
            int arrayDepth = reader.Depth;
            while (reader.Read())
            {
                if (reader.TokenType == JsonToken.EndArray && reader.Depth == arrayDepth)
                {
                    break;
                }

                if (reader.TokenType == JsonToken.PropertyName && (string)reader.Value == "type")
                {
                    return reader.ReadAsString();
                }
            }

            return null;
        }

        /// <summary>
        /// Adds a line break after sentence-ending punctuation (a colon or dot
        /// followed by whitespace), so a long message like
        /// "…does not match the request. This could mean you're trying to
        /// manipulate…" reads one sentence per line.
        /// </summary>
        private static string FormatDetail(string detail)
        {
            if (string.IsNullOrEmpty(detail))
            {
                return detail;
            }

            StringBuilder sb = new StringBuilder(detail.Length + 16);
            for (int i = 0; i < detail.Length; i++)
            {
                char c = detail[i];
                sb.Append(c);
                if ((c == ':' || c == '.') && i + 1 < detail.Length && char.IsWhiteSpace(detail[i + 1]))
                {
                    sb.Append("\r\n");

                    // Skip the whitespace that followed this point - the line break replaces it.
                    while (i + 1 < detail.Length && char.IsWhiteSpace(detail[i + 1]))
                    {
                        i++;
                    }
                }
            }

            return sb.ToString();
        }

        private static Exception GetInnermost(Exception ex)
        {
            while (ex.InnerException != null)
            {
                ex = ex.InnerException;
            }

            return ex;
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void CopyButton_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Copy the full details - this is what you'd paste into a support
                // ticket or an email to the programmer.
                string text = DataContext?.ToString();
                // This copies DataContext.ToString(), which for an exception includes inner
                // exceptions and stack traces, not just the rows that are shown.
                if (!string.IsNullOrWhiteSpace(text))
                {
                    Clipboard.SetText(text);
                }
            }
            catch (Exception)
            {
                // Someone else already had the clipboard locked - just ignore it.
            }
        }

        /// <summary>
        /// A single row in the details list. An object per row (instead of
        /// collapsing everything into one string) lets the type and the
        /// message be styled differently.
        /// </summary>
        private sealed class ExceptionDetail
        {
            public ExceptionDetail(string type, string message)
            {
                Type = type;
                Message = message;
            }

            public string Type { get; }
            public string Message { get; }
        }
    }
}
