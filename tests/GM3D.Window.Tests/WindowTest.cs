using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using devDept.Geometry;
using Microsoft.VisualBasic;
using Xunit;

namespace GM3D.Window.Tests
{
    // The main window as the program builds it, in trial mode on a fresh machine (its own registry key
    // and trial file), driven as the user drives it: ribbon and menu clicks, the modal windows they open
    // answered in turn (a file name, a colour, a button of a form), message boxes closed with their first
    // button and their texts kept. Under Mono the common dialogs are managed forms: a file dialog is
    // answered through its name box and its Open/Save button, a colour dialog through its OK.
    public abstract class WindowTest : IDisposable
    {
        protected readonly string folder = Path.Combine(Path.GetTempPath(), "gm3d-window-" + Guid.NewGuid().ToString("N"));
        protected readonly string licenceKey = "GM3D-tests-" + Guid.NewGuid().ToString("N");
        protected readonly Form_GM3D form;
        protected readonly List<string> messages = new List<string>();
        private readonly Control ribbon;

        protected WindowTest()
        {
            Directory.CreateDirectory(folder);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", folder);
            // Mono's file dialogs open in the last folder kept in ~/.mono/mwf_config or, when that folder
            // is gone, on Mono's desktop view, where they hang here: this test's dialogs open in its folder.
            typeof(Form).Assembly.GetType("System.Windows.Forms.MWFConfig")?.GetMethod("SetValue").Invoke(null, new object[] { "FileDialog", "LastFolder", folder });
            var licence = new RenbeRel.Class_WPActivation { version = "1.0.0.0", keysoft = licenceKey, KeyRegSoft_DTR = 30, pathExe = folder };
            licence.Initialize(licenceKey, 0, "It", "", "");
            ClassRegistrazione.LicenzaGPA_WP = licence;
            form = new Form_GM3D();
            CalcoliGM3D.SeparatoreDecimale = new Class_Utility().ControlloSeparatoreDecimale();
            CalcoliGM3D.CancellaTutto();
            ribbon = Field<Control>(form, "c1Ribbon1");
            IntPtr handle = ribbon.Handle;
        }

        public virtual void Dispose()
        {
            CalcoliGM3D.CancellaTutto();
            foreach (Form left in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList())
                left.Dispose();
            form.Dispose();
            try { Interaction.DeleteSetting(licenceKey); } catch (ArgumentException) { }
            Directory.Delete(folder, true);
        }

        protected static T Field<T>(object owner, string name)
        {
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (field != null) return (T)field.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        private static void Call(object owner, Type type, string method, params object[] args) =>
            type.GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, args);

        /// <summary>A click on a control as the user makes it (the window is not on screen).</summary>
        protected static void Click(Control control) => Call(control, typeof(Control), "OnClick", EventArgs.Empty);

        /// <summary>One of a grid's cell events for the given cell, made current first.</summary>
        protected static void Raise(DataGridView grid, string handler, int column, int row)
        {
            grid.CurrentCell = grid[column, row];
            typeof(DataGridView).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(DataGridViewCellEventArgs) }, null)
                .Invoke(grid, new object[] { new DataGridViewCellEventArgs(column, row) });
        }

        // A layer's depth typed and its soil chosen from the list, as the end of their edit reports it.
        // (The row's first cell is made current: in the list cell, Mono's list editor starts on entering
        // and writes its first item back into the cell when it is left.)
        protected static void TypeLayer(DataGridView grid, int row, string depth, object soil)
        {
            grid[0, row].Value = depth;
            grid[1, row].Value = soil;
            Raise(grid, "OnCellEndEdit", 0, row);
        }

        /// <summary>A click on a ribbon item of a tab, through the tool strip item that shows it.</summary>
        protected void Ribbon(string tab, string item)
        {
            RibbonView(tab).PerformClick();
            RibbonView(item).PerformClick();
        }

        protected ToolStripItem RibbonView(string name) =>
            ribbon.Controls.OfType<ToolStrip>().SelectMany(s => Items(s.Items)).First(i => i.Name == name);

        // The items of a strip and of the menus it opens.
        private static IEnumerable<ToolStripItem> Items(ToolStripItemCollection items) =>
            items.Cast<ToolStripItem>().SelectMany(i => new[] { i }.Concat(i is ToolStripDropDownItem menu ? Items(menu.DropDownItems) : new ToolStripItem[0]));

        /// <summary>
        /// A left click on the model where it shows the given point: the mouse moves there, is pressed,
        /// clicks and is released.
        /// </summary>
        protected static void ClickModel(Point3D shown)
        {
            Control model = Form_GM3D.model;
            Point3D screen = Form_GM3D.model.WorldToScreen(shown);
            var at = new MouseEventArgs(MouseButtons.None, 0, (int)Math.Round(screen.X), model.ClientSize.Height - (int)Math.Round(screen.Y), 0);
            var left = new MouseEventArgs(MouseButtons.Left, 1, at.X, at.Y, 0);
            Call(model, typeof(Control), "OnMouseMove", at);
            Call(model, typeof(Control), "OnMouseDown", left);
            Call(model, typeof(Control), "OnMouseClick", left);
            Call(model, typeof(Control), "OnMouseUp", left);
        }

        /// <summary>A click on one of the window's menu items (context menus of the tree and the model).</summary>
        protected void Menu(string item) => Field<ToolStripMenuItem>(form, item).PerformClick();

        /// <summary>
        /// Runs a click; each modal window it opens is answered by the next answer that takes it, and a
        /// message box is closed with its first button, its text kept in messages.
        /// </summary>
        protected void Answering(Action click, params Func<Form, bool>[] answers)
        {
            var pending = new Queue<Func<Form, bool>>(answers);
            using (var timer = new Timer { Interval = 20 })
            {
                timer.Tick += (sender, e) =>
                {
                    Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                    if (top == null) return;
                    if (top.GetType().Name == "MessageBoxForm")
                    {
                        messages.Add(Field<string>(top, "msgbox_text"));
                        Field<Button[]>(top, "buttons")[0].PerformClick();
                    }
                    else if (pending.Count > 0 && pending.Peek()(top))
                    {
                        pending.Dequeue();
                    }
                    else if (pending.Count == 0)
                    {
                        messages.Add("unanswered " + top.GetType().Name);
                        top.Close();
                    }
                };
                timer.Start();
                click();
            }
            Assert.Empty(pending);
        }

        /// <summary>A file dialog answered with the path and its Open/Save button.</summary>
        protected static Func<Form, bool> FileName(string path) => window =>
        {
            if (!(window.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(window) is FileDialog dialog))
                return false;
            Field<ComboBox>(dialog, "fileNameComboBox").Text = path;
            Call(dialog, typeof(FileDialog), "OnClickOpenSaveButton", null, EventArgs.Empty);
            return true;
        };

        /// <summary>A colour dialog answered with the colour and its OK.</summary>
        protected static Func<Form, bool> Colour(Color colour) => window =>
        {
            if (!(window.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(window) is ColorDialog dialog))
                return false;
            dialog.Color = colour;
            Call(dialog, typeof(ColorDialog), "OnClickOkButton", null, EventArgs.Empty);
            return true;
        };

        /// <summary>A window of the program answered with one of its buttons.</summary>
        protected static Func<Form, bool> Press<TForm>(string button) where TForm : Form => window =>
        {
            if (!(window is TForm)) return false;
            Click(window.Controls.Find(button, true).Single());
            return true;
        };

        /// <summary>The texts of the notices shown (DormetoNotification), closed as they are read.</summary>
        protected static List<string> Notices()
        {
            var notices = Application.OpenForms.Cast<Form>().Where(f => f.FormBorderStyle == FormBorderStyle.FixedToolWindow && f.TopMost).ToList();
            var texts = notices.Select(f => f.Controls.OfType<Label>().Single().Text).ToList();
            notices.ForEach(f => f.Dispose());
            return texts;
        }

        // One borehole in the EDP form of the project file and of .edp files: two layers, depths 2 and 5.
        protected static string[] Edp(string code, double x, double y, double z) => new[]
        {
            "EDP;SONDAGGIO;", "PAS;0;", "PRVNO;" + code + ";", "DES;;", "EOS;" + x + ";" + y + ";" + z + ";", "STA;", "NSST;2;",
            "CST;" + Color.Yellow.ToArgb(), "PST;2;", "GST;Sabbia;",
            "CST;" + Color.Brown.ToArgb(), "PST;3;", "GST;Argilla;",
        };

        // A project file as the reader takes it: its boreholes and, when given, its topographic surface
        // (the separator lines between the blocks are blank here).
        protected string WriteProject(Point3D[] boreholes, params string[] surface)
        {
            var lines = new List<string> { "GM3D", "1", "ModelloGeometrico", "" };
            if (surface.Length > 0)
            {
                lines.AddRange(new[] { "ColoreMesh", Color.Olive.ToArgb().ToString(), "", "Terreno3D", "" });
                lines.AddRange(surface);
                lines.Add("\t");
            }
            lines.AddRange(new[] { "NumeroSondaggi", boreholes.Length.ToString(), "" });
            for (int i = 0; i < boreholes.Length; i++)
            {
                lines.AddRange(new[] { "Sondaggio" + (i + 1), "" });
                lines.AddRange(Edp("S" + (i + 1), boreholes[i].X, boreholes[i].Y, boreholes[i].Z));
                lines.Add("");
            }
            lines.AddRange(new[] { "NumeroStrati", "0", "" });
            return WriteFile("progetto.gm3d", lines.ToArray());
        }

        protected void OpenProject(string path) => Answering(() => Ribbon("ribbonTab_HOME", "ribbonButton_Apri"), FileName(path));

        // Two boreholes of two layers on a surveyed surface.
        protected void OpenTwoBoreholesOnASurface() =>
            OpenProject(WriteProject(new[] { new Point3D(10, 10, 100), new Point3D(40, 30, 102) }, "0;0;99", "50;0;101", "0;40;100", "50;40;103"));

        protected string WriteFile(string name, params string[] lines)
        {
            string path = Path.Combine(folder, name);
            File.WriteAllLines(path, lines);
            return path;
        }
    }
}
