/*
 * Drives the documents forms the way the main window does. frmDocuments and frmMultiPrint get the
 * model templates and the file's Documents table, and they obtain the parts' view and GA drawings
 * through their SetProbeData event. Tests reach private controls through Get. They answer the
 * modal dialogs the forms open through handlers on Application.Idle, which Answer and
 * ReopeningAsks register before the call that shows those dialogs. Dispose puts back the resource
 * culture, since one test changes it. The last test fills the HTML result templates with no form
 * at all.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using CustomItems;
using FlowMeter;
using JalvoRio;
using TXTextControl;
using Xunit;

namespace FlowSizeTool.Tests
{
    public sealed class DocumentsTests : IDisposable
    {
        private readonly ProbeData _models = TestData.Packed<ProbeData>("ModelData");
        private readonly ProbePart _parts = new ProbePart();
        private readonly TXTextControlX _tc = new TXTextControlX();

        /// <summary>A file with two parts: water at 60 m³/h and nitrogen at 600 Nm³/h normal flow, their options
        /// chosen (some have no long description).</summary>
        public DocumentsTests()
        {
            ResourceCulture.LCID = 2057;
            ComputeTests.NewPart(_parts, "WATER", 5, 20, "m³/h", 100);
            ComputeTests.NewPart(_parts, "N2", 11, 20, "Nm³/h", 1000);
            foreach (ProbePart.ProbePartNumberRow rw in _parts.ProbePartNumber)
            {
                rw.Model_ProbeMaterial = "S6";
                rw.Model_IsoValve = "0";
                rw.Model_PipeMaterial = "CS";
                rw.Model_DPConnection = "N2";
            }
        }

        public void Dispose()
        {
            _tc.Dispose();
            ResourceCulture.LCID = 2057;
        }

        /// <summary>As frmMain fills each editor's text control: the view of the parts and the GA drawings.</summary>
        private bool SetProbeData(TXTextControlX tc)
        {
            ProbePartView view = new ProbePartView();
            if (!view.CreateView(_parts, _models, TestData.Load<UnitsPressure>("Pressure"), TestData.Load<UnitsTemperature>("Temperature"),
                TestData.Load<UnitsDensity>("Density"), TestData.Load<UnitsLength>("Length"), TestData.Load<SupportedFluids>("SupportedFluids")))
                return false;
            tc.DataView = view;
            tc.DrawingsData = _models.GADrawings;
            return true;
        }

        private string TextOf(byte[] document)
        {
            // Loads into the shared _tc, which keeps the document afterwards, so a test can go on
            // to read its sections and headers.
            Assert.True(_tc.LoadRTFFromByteData(document));
            _tc.Selection = new Selection(0, 100000);
            return _tc.Selection.Text;
        }

        private static T Get<T>(Form form, string name) where T : class
        {
            // GetField on the form's runtime type finds private fields declared on that type. A
            // wrong name makes GetValue throw, and a wrong type gives null.
            return form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form) as T;
        }

        /// <summary>Acts on the next form the match picks, once its ShowDialog runs its message loop.</summary>
        private static void Answer(Func<Form, bool> match, Action<Form> action)
        {
            // Declared as null first so the lambda can refer to itself when it unsubscribes.
            EventHandler idle = null;
            idle = (s, e) =>
            {
                // Checked on every idle until a matching form is open; when several match, the
                // first in OpenForms is used.
                Form dlg = Application.OpenForms.Cast<Form>().FirstOrDefault(match);
                if (dlg == null)
                    return;
                // Unsubscribed before acting, so the action runs once even if it starts a nested
                // message loop that goes idle again.
                Application.Idle -= idle;
                action(dlg);
            };
            Application.Idle += idle;
        }

        private frmDocuments ShowDocuments()
        {
            frmDocuments frm = new frmDocuments(_models.Templates, _parts.Documents);
            frm.SetProbeData += SetProbeData;
            frm.GetLastUpdated += _parts.FileProperties.GetLastUpdated;
            frm.Show();
            // Lets the form finish loading its list before a test selects from it.
            Application.DoEvents();
            return frm;
        }

        private static void Select(frmDocuments frm, string title)
        {
            ListView view = Get<ListView>(frm, "viewDocs");
            // Single fails unless exactly one item has the title. DoEvents then lets the
            // selection's handlers run.
            view.Items.Cast<ListViewItem>().Single(i => i.Text == title).Selected = true;
            Application.DoEvents();
        }

        /// <summary>Opens the chosen document in the editor and closes it; true when the editor asks to fill its
        /// fields again.</summary>
        private static bool ReopeningAsks(frmDocuments frm)
        {
            bool asked = false;
            EventHandler idle = (s, e) =>
            {
                // On each idle pass, any message box is answered No and a visible editor is
                // cancelled. The list is copied first because closing forms changes OpenForms
                // while it is being enumerated.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        asked = true;
                        f.DialogResult = DialogResult.No;
                    }
                    else if (f is frmEditor && f.Visible)
                        f.DialogResult = DialogResult.Cancel;
            };
            Application.Idle += idle;
            try
            {
                // The click does not return until the editor is closed. The handler stays
                // subscribed for the whole click and is removed in finally even if the click
                // throws.
                Get<Button>(frm, "btnOK").PerformClick();
            }
            finally
            {
                Application.Idle -= idle;
            }
            return asked;
        }

        [Fact]
        public void QuoteIsMadeFromItsTemplateForBothPartsAndStoredInTheFile()
        {
            // A language without templates of its own gets the English ones, with their header and footer.
            ResourceCulture.LCID = 1033;
            _parts.FileProperties.CreateNew();
            using (frmDocuments frm = ShowDocuments())
            {
                Select(frm, "Quote");
                // Registered before the click, because the editor's own message loop raises the
                // Idle event that saves it.
                Answer(f => f is frmEditor, f => ((ToolStripMenuItem)f.MainMenuStrip.Items["mnuFile"]).DropDownItems["mnuSave"].PerformClick());
                Get<Button>(frm, "btnOK").PerformClick();

                ProbePart.DocumentsRow doc = _parts.Documents.Single();
                Assert.Equal((int)DocumentGroup.Quote, doc.DocGroup);
                Assert.Equal("Equipment Quote", doc.DocTitle);
                // Documents are stored compressed. The RTF that is decompressed stays in _tc, and
                // the header check below reads it from there.
                string text = TextOf(doc.DecompressDocument());
                Assert.Contains("threaded for Water at 60 m³/h normal flow", text);
                Assert.Contains("threaded for Nitrogen at 600 Nm³/h normal flow", text);
                Assert.DoesNotContain("Price each", text);
                Assert.Equal("Differential-pressure flow probes", _tc.Sections[1].HeadersAndFooters.GetItem(HeaderFooterType.Header).Selection.Text);
                Assert.Contains(Get<ListView>(frm, "viewDocs").Items.Cast<ListViewItem>(), i => i.Text == doc.DocTitle);

                // As frmMain marks the file: the document changed last, then a part.
                _parts.FileProperties.SetLastUpdated(FilePropertiesUpdatedLastType.Documents);
                Select(frm, doc.DocTitle);
                // The documents were updated after the parts, so reopening does not ask to fill
                // the fields again.
                Assert.False(ReopeningAsks(frm));
                _parts.ProbePartNumber[0].NormalFlow = 50;
                _parts.FileProperties.SetLastUpdated(FilePropertiesUpdatedLastType.ProbePart);
                // A part changed after the documents, so reopening now asks.
                Assert.True(ReopeningAsks(frm));
            }
        }

        [Fact]
        public void NonDefaultQuoteTemplatesAreShownAndHiddenAgain()
        {
            // Naming a default quote template hides the others until the toggle is clicked. The
            // setting is emptied again in finally so later tests do not see it.
            Properties.Settings.Default.DefaultQuoteTemplate = "Equipment Quote";
            try
            {
                using (frmDocuments frm = ShowDocuments())
                {
                    ListView view = Get<ListView>(frm, "viewDocs");
                    Button toggle = Get<Button>(frm, "btnShowHideQuoteTemplates");
                    int listed = view.Items.Count;
                    toggle.PerformClick();
                    Assert.True(view.Items.Count > listed);
                    toggle.PerformClick();
                    Assert.Equal(listed, view.Items.Count);
                }
            }
            finally
            {
                Properties.Settings.Default.DefaultQuoteTemplate = string.Empty;
            }
        }

        [Fact]
        public void DroppedFileIsStoredAndShownAgain()
        {
            string path = Path.Combine(Path.GetTempPath(), "Site survey.rtf");
            // A minimal RTF file. Its name without the extension becomes the title that Select
            // looks for below.
            File.WriteAllText(path, @"{\rtf1 Pipe run 12 m straight}");
            try
            {
                using (frmDocuments frm = ShowDocuments())
                {
                    DataObject data = new DataObject(DataFormats.FileDrop, new[] { path });
                    // OnDragDrop is protected, so it is invoked through reflection on the drop
                    // control with an event that carries the path as a file drop.
                    typeof(Control).GetMethod("OnDragDrop", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Get<Control>(frm, "dropDocs"),
                        new object[] { new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy) });
                    ProbePart.DocumentsRow doc = _parts.Documents.Single();
                    Assert.Equal((int)DocumentGroup.ImportedDocument, doc.DocGroup);
                    Assert.Equal("RTF", doc.DocType);

                    Select(frm, "Site survey");
                    // The chosen data is the file's bytes, exactly as they were written.
                    Assert.Equal(File.ReadAllBytes(path), frm.ChosenDocumentorTemplateData);
                    TXTextControlX preview = Get<TXTextControlX>(frm, "txPreview");
                    preview.Selection = new Selection(0, 100);
                    Assert.Equal("Pipe run 12 m straight", preview.Selection.Text);
                }
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void MultiPrintPutsTheDocumentsAndTheFilledTemplateInOnePdf()
        {
            // A unique name in the temp folder. File.Delete in finally does not throw if no PDF
            // was written.
            string pdf = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".pdf");
            foreach (string body in new[] { "Quote for two probes", "Site survey" })
            {
                ProbePart.DocumentsRow doc = _parts.Documents.NewDocumentsRow();
                doc.PK = Guid.NewGuid();
                doc.DocGroup = (int)DocumentGroup.Quote;
                doc.DocTitle = body;
                doc.DateCreated = DateTime.Now;
                // Each row is given a small RTF body, which the row stores compressed.
                doc.CompressDocument(Encoding.ASCII.GetBytes(@"{\rtf1 " + body + "}"));
                _parts.Documents.AddDocumentsRow(doc);
            }
            try
            {
                using (frmMultiPrint frm = new frmMultiPrint(_models.Templates, _parts.Documents))
                {
                    frm.SetProbeData += SetProbeData;
                    // With nothing to print the button is disabled: the form is closed and no PDF is written.
                    Answer(f => f == frm, f => { Button btn = Get<Button>(f, "btnPDF"); if (btn.Enabled) btn.PerformClick(); else f.Close(); });
                    // The export dialog is found by its caption, and its empty combo box is taken
                    // as the box for the file name.
                    Answer(f => f.Text == "Export to PDF", f =>
                    {
                        f.Controls.OfType<ComboBox>().First(c => c.Text == string.Empty).Text = pdf;
                        f.Controls.OfType<Button>().First(b => b.Text == "Save").PerformClick();
                    });
                    // Both answers are already waiting on Idle when ShowDialog starts the loop
                    // that raises it. The multi-print form matches first, because it is the first
                    // of the two to open.
                    frm.ShowDialog();
                }
                string bytes = Encoding.GetEncoding(28591).GetString(File.ReadAllBytes(pdf));
                Assert.Contains("(Quote for two probes) Tj", bytes);
                Assert.Contains("(Site survey) Tj", bytes);
                // This text comes from the filled template with the nitrogen part's data, obtained
                // through SetProbeData, and not from the two stored documents.
                Assert.Contains("(Normal flow 600 Nm\u00B3/h", bytes);
            }
            finally
            {
                File.Delete(pdf);
            }
        }

        [Fact]
        public void ResultTemplatesAreFoundByNameAndTheFullOnesHoldTheDPOfAComputedPart()
        {
            // A water part computed as ComputeTests computes it, so DPatMax has a value.
            ProbePart.ProbePartNumberRow part = new ComputeTests().Computed("WATER", 5, 20, "m³/h", 100);
            foreach (HTMLResultsTemplates name in new[] { HTMLResultsTemplates.NoResult, HTMLResultsTemplates.SummaryWithModel,
                HTMLResultsTemplates.SummaryWithModelAndWarnings, HTMLResultsTemplates.FullResults, HTMLResultsTemplates.FullDetail })
            {
                // Each template is looked up by the HTML result group, the enum member's name as
                // text, and LCID 2057.
                ProbeData.TemplatesRow template = _models.Templates.GetDocument(DocumentGroup.HTMLResult, name.ToString(), 2057);
                // The templates are UTF-8 HTML. Replace fills their PROBE tags from the part's
                // data set, with the part's PK as the document key.
                string html = new HTMLDocumentHelper().Replace(new StringBuilder(Encoding.UTF8.GetString(template.DecompressDocument())), part.Table.DataSet, part.PK);

                Assert.DoesNotContain("PROBE", html);
                // Relies on the enum's order: only FullResults and FullDetail are expected to hold
                // a cell with the max DP, formatted as the program rounds DP values.
                Assert.Equal(name >= HTMLResultsTemplates.FullResults, html.Contains("<td>" + NumberFormatParse.FormatNumeric(part.DPatMax, NumberRoundingType.DP) + "</td>"));
            }
        }
    }
}
