// Stand-in for SolidWorks, the CAD program, and its API (SolidWorks.Interop.sldworks): only the
// members that ElneRen calls, working over plain text files where SolidWorks works over CAD files.
// A part (*.sldprt) is a UTF-8 text file with one custom property a line, Name=Value.
// An assembly (*.sldasm) lists one component a line, as a path relative to the assembly's folder;
// a line that starts with '-' is a suppressed component.
// Its window (see Program.cs) holds the add-in's menu items and task panes, and nothing else.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using SolidWorks.Interop.swconst;

namespace SolidWorks.Interop.sldworks
{
    public class SldWorks
    {
        private readonly List<ModelDoc2> openDocs = new List<ModelDoc2>();
        internal readonly Form window = new Form { Text = "SolidWorks (stand-in)", Width = 1000, Height = 800 };
        private readonly MenuStrip menus = new MenuStrip();
        private readonly TabControl taskPanes = new TabControl { Dock = DockStyle.Fill };
        private object addinCallbacks;

        public SldWorks()
        {
            window.Controls.Add(taskPanes);
            window.Controls.Add(menus);
            window.MainMenuStrip = menus;
        }

        /// <summary>The object whose public methods the add-in's menu items call.</summary>
        public bool SetAddinCallbackInfo2(long ModuleHandle, object AddinCallbacks, int Cookie)
        {
            addinCallbacks = AddinCallbacks;
            return true;
        }

        /// <summary>
        /// MenuItem is "item@menu": the item goes into that menu of the window, made when it is
        /// missing, and a click calls the callback method by its name. Shown for every document type.
        /// </summary>
        public int AddMenuItem5(int DocumentType, int Cookie, string MenuItem, int Position, string CallbackFunction, string EnableMethod, string HintString, object BitmapFilePath)
        {
            string[] names = MenuItem.Split('@');
            ToolStripMenuItem menu = menus.Items.OfType<ToolStripMenuItem>().FirstOrDefault(m => m.Text == names[1]);
            if (menu == null) menus.Items.Add(menu = new ToolStripMenuItem(names[1]));
            object callbacks = addinCallbacks;
            ToolStripMenuItem item = new ToolStripMenuItem(names[0]) { ToolTipText = HintString };
            item.Click += (s, e) => callbacks.GetType().GetMethod(CallbackFunction).Invoke(callbacks, null);
            menu.DropDownItems.Add(item);
            return menu.DropDownItems.Count - 1;
        }

        /// <summary>A task pane: a tab of the window's task-pane area.</summary>
        public TaskpaneView CreateTaskpaneView2(string Bitmap, string ToolTip)
        {
            return new TaskpaneView(taskPanes, ToolTip);
        }

        /// <summary>The last document opened through OpenDoc6, until it is closed.</summary>
        public ModelDoc2 ActiveDoc { get; private set; }

        /// <summary>
        /// Opens a file once: an open document is returned as it is. Opening an assembly opens its
        /// components too. A missing file sets Errors and gives null.
        /// </summary>
        public ModelDoc2 OpenDoc6(string FileName, int Type, int Options, string Configuration, ref int Errors, ref int Warnings)
        {
            ModelDoc2 doc = Open(FileName);
            if (doc == null) { Errors = 2; return null; } // swFileNotFoundError
            ActiveDoc = doc;
            return doc;
        }

        internal ModelDoc2 Open(string fileName)
        {
            string path = Path.GetFullPath(fileName);
            ModelDoc2 doc = GetOpenDocumentByName(path);
            if (doc != null || !File.Exists(path)) return doc;
            doc = path.EndsWith(".sldasm", StringComparison.OrdinalIgnoreCase) ? new AssemblyDoc(this, path) : new ModelDoc2(path, (int)swDocumentTypes_e.swDocPART);
            openDocs.Add(doc);
            return doc;
        }

        /// <summary>Finds an open document by its file name or its path.</summary>
        public ModelDoc2 GetOpenDocumentByName(string DocumentName)
        {
            return openDocs.FirstOrDefault(d => string.Equals(d.GetPathName(), DocumentName, StringComparison.OrdinalIgnoreCase)
                || string.Equals(d.GetTitle(), DocumentName, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>Closes an open document, found by its title or its path.</summary>
        public void CloseDoc(string Name)
        {
            ModelDoc2 doc = GetOpenDocumentByName(Name);
            openDocs.Remove(doc);
            if (ActiveDoc == doc) ActiveDoc = null;
        }

        /// <summary>The stand-in renders no previews: the handle is always 0.</summary>
        public object GetPreviewBitmap(string FilePathName, string ConfigName) { return 0; }
    }

    public class TaskpaneView
    {
        private readonly TabControl taskPanes;
        private readonly TabPage page;

        internal TaskpaneView(TabControl taskPanes, string toolTip)
        {
            this.taskPanes = taskPanes;
            page = new TabPage(toolTip) { ToolTipText = toolTip };
            taskPanes.TabPages.Add(page);
        }

        /// <summary>Creates the loaded class whose [ProgId] is ProgId and puts it in the pane.</summary>
        public object AddControl(string ProgId, string LicenseKey)
        {
            object control = Interaction.CreateObject(ProgId);
            Display((Control)control);
            return control;
        }

        /// <summary>Puts the control whose window handle is given in the pane.</summary>
        public bool DisplayWindowFromHandlex64(long Handle)
        {
            Display(Control.FromHandle(new IntPtr(Handle)));
            return true;
        }

        private void Display(Control control)
        {
            control.Dock = DockStyle.Fill;
            page.Controls.Add(control);
        }

        public bool ShowView()
        {
            taskPanes.SelectedTab = page;
            return true;
        }

        public bool DeleteView()
        {
            taskPanes.TabPages.Remove(page);
            page.Dispose();
            return true;
        }
    }

    public class ModelDoc2
    {
        private readonly string path;
        private readonly int type;

        internal ModelDoc2(string path, int type)
        {
            this.path = path;
            this.type = type;
            CustomPropertyManager properties = new CustomPropertyManager();
            if (type == (int)swDocumentTypes_e.swDocPART) properties.Read(File.ReadAllLines(path, Encoding.UTF8));
            Extension = new ModelDocExtension(properties);
        }

        public ModelDocExtension Extension { get; }
        public string GetTitle() { return Path.GetFileName(path); }
        public string GetPathName() { return path; }
        /// <summary>The swDocumentTypes_e value of the document.</summary>
        public new int GetType() { return type; }
        /// <summary>Save3 writes every time, so marking the document as changed has nothing to do.</summary>
        public void SetSaveFlag() { }

        /// <summary>Writes a part's properties back into its file; an assembly's file holds none.</summary>
        public bool Save3(int Options, ref int Errors, ref int Warnings)
        {
            if (type == (int)swDocumentTypes_e.swDocPART) File.WriteAllLines(path, Extension.CustomPropertyManager[""].Lines(), new UTF8Encoding(false));
            return true;
        }
    }

    public class ModelDocExtension
    {
        internal ModelDocExtension(CustomPropertyManager properties) { CustomPropertyManager = properties; }

        /// <summary>Read as CustomPropertyManager[configuration].</summary>
        public CustomPropertyManager CustomPropertyManager { get; }
    }

    public class CustomPropertyManager
    {
        private readonly List<string> names = new List<string>();
        private readonly Dictionary<string, string> values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        /// <summary>The stand-in keeps one set of properties a document, whatever the configuration.</summary>
        public CustomPropertyManager this[string Configuration] => this;

        internal void Read(IEnumerable<string> lines)
        {
            foreach (string line in lines)
            {
                int eq = line.IndexOf('=');
                if (eq > 0) { Add2(line.Substring(0, eq), (int)swCustomInfoType_e.swCustomInfoText, line.Substring(eq + 1)); }
            }
        }

        internal IEnumerable<string> Lines() { return names.Select(n => n + "=" + values[n]); }

        public string[] GetNames() { return names.ToArray(); }

        /// <summary>The stand-in evaluates nothing: the resolved value is the stored text.</summary>
        public bool Get4(string FieldName, bool UseCached, out string ValOut, out string ResolvedValOut)
        {
            bool found = values.TryGetValue(FieldName, out ValOut);
            if (!found) ValOut = "";
            ResolvedValOut = ValOut;
            return found;
        }

        /// <summary>Adds the property only when it is absent; 1 when added, else 0.</summary>
        public int Add2(string FieldName, int FieldType, string FieldValue)
        {
            if (values.ContainsKey(FieldName)) return 0;
            names.Add(FieldName);
            values[FieldName] = FieldValue;
            return 1;
        }

        /// <summary>Sets a property that is there; 0 when set, 1 when there is no such property.</summary>
        public int Set2(string FieldName, string FieldValue)
        {
            if (!values.ContainsKey(FieldName)) return 1;
            values[FieldName] = FieldValue;
            return 0;
        }

        /// <summary>0 when deleted, 1 when there is no such property.</summary>
        public int Delete(string FieldName)
        {
            if (!values.Remove(FieldName)) return 1;
            names.RemoveAll(n => string.Equals(n, FieldName, StringComparison.OrdinalIgnoreCase));
            return 0;
        }
    }

    public class AssemblyDoc : ModelDoc2
    {
        private readonly List<Component2> components = new List<Component2>();

        /// <summary>Opens every component that is not suppressed; a suppressed one has no document.</summary>
        internal AssemblyDoc(SldWorks app, string path) : base(path, (int)swDocumentTypes_e.swDocASSEMBLY)
        {
            foreach (string line in File.ReadAllLines(path, Encoding.UTF8).Select(l => l.Trim()).Where(l => l.Length > 0))
            {
                bool suppressed = line.StartsWith("-");
                string file = Path.Combine(Path.GetDirectoryName(path), suppressed ? line.Substring(1).Trim() : line);
                components.Add(new Component2(suppressed, suppressed ? null : app.Open(file)));
            }
        }

        /// <summary>With ToplevelOnly false, the components of sub-assemblies follow their own.</summary>
        public object[] GetComponents(bool ToplevelOnly)
        {
            List<object> all = new List<object>();
            foreach (Component2 component in components)
            {
                all.Add(component);
                if (!ToplevelOnly && component.GetModelDoc2() is AssemblyDoc sub) all.AddRange(sub.GetComponents(false));
            }
            return all.ToArray();
        }
    }

    public class Component2
    {
        private readonly bool suppressed;
        private readonly ModelDoc2 doc;

        internal Component2(bool suppressed, ModelDoc2 doc) { this.suppressed = suppressed; this.doc = doc; }

        public int GetSuppression()
        {
            return (int)(suppressed ? swComponentSuppressionState_e.swComponentSuppressed : swComponentSuppressionState_e.swComponentFullyResolved);
        }

        /// <summary>Null for a suppressed component or a missing file.</summary>
        public ModelDoc2 GetModelDoc2() { return doc; }
    }
}
