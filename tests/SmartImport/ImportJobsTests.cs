using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Tests.SmartImport
{
    // The import jobs of the main window, each run from its button against the SQL Server
    // stand-in, with the rows read back from the database.
    [Collection("SmartImport")]
    public class ImportJobsTests
    {
        static readonly object[] Header = { "Weight Group", "ItemNo", "Description", "Weight", "LCG", "TCG", "VCG" };

        // The Excel import assistant: the file browsed to, its sheet chosen with the mapping
        // suggested from the headers, then its Import button.
        [Fact]
        public void AssistantImportsTheSheetWithTheSuggestedMapping()
        {
            using (var s = new ImportScene())
            {
                s.Form.openFileDialog1.FileName = s.Workbook("items.xlsx", Header,
                    new object[] { "110", "1", "Keel", 1500, 10, 0, 0.5 },
                    new object[] { "200", "2", "Engine", 800.5, 20, -1, 2 });
                s.Call("openFileDialog1_FileOk");
                s.Click(s.Form.bSelectSheet);
                s.Click(s.Form.importItemsButton);

                Assert.Equal(new[] { "110 1 Keel 1500 10 0 0.5", "200 2 Engine 800.5 20 -1 2" },
                    ImportScene.Rows("WgtGrp, ItemNo, Description, Weight, LCG, TCG, VCG"));
                Assert.Contains("2 items read from import file.", s.Messages.Last());
            }
        }

        // A sheet as Excel saves it, its used range starting at column B, with a description of
        // formatted parts: the import reads the columns the preview shows, and the whole text.
        [Fact]
        public void AssistantImportsASheetFromItsFirstUsedColumnWithFormattedText()
        {
            using (var s = new ImportScene())
            {
                s.Form.openFileDialog1.FileName = Path.Combine(s.Dir, "fromB.xlsx");
                using (var package = new OfficeOpenXml.ExcelPackage(new FileInfo(s.Form.openFileDialog1.FileName)))
                {
                    var sheet = package.Workbook.Worksheets.Add("Items");
                    sheet.Cells["B1"].LoadFromArrays(new[] { Header, new object[] { "110", "1", null, 1500, 10, 0, 0.5 } });
                    sheet.Cells["D2"].RichText.Add("Keel ");
                    sheet.Cells["D2"].RichText.Add("plate").Bold = true;
                    package.Save();
                }
                s.Call("openFileDialog1_FileOk");
                s.Click(s.Form.bSelectSheet);
                Assert.Equal("Keel plate", s.Form.CurrentImport.ExcelSheet.Rows[0][2]);
                s.Click(s.Form.importItemsButton);

                Assert.Equal(new[] { "110 1 Keel plate 1500 10 0 0.5" }, ImportScene.Rows("WgtGrp, ItemNo, Description, Weight, LCG, TCG, VCG"));
            }
        }

        // An .xls file goes through Excel (the stand-in over NPOI), whatever the case of its
        // extension; a formula gives its value.
        [Fact]
        public void XlsSheetIsReadThroughExcel()
        {
            using (var s = new ImportScene())
            {
                s.Map("WgtGrp", "ItemNo", "Description", "UnitWeight", "LCG", "TCG", "VCG");
                s.Browse(s.Workbook("ITEMS.XLS", Header,
                    new object[] { "110", "1", "Keel", "=1000+500", 10, 0, 0.5 },
                    new object[] { "200", "2", "Engine", 800.5, 20, -1, 2 }));
                s.Click(s.Form.btnImport);

                Assert.Equal(new[] { "110 1 Keel 1500 10 0 0.5", "200 2 Engine 800.5 20 -1 2" },
                    ImportScene.Rows("WgtGrp, ItemNo, Description, Weight, LCG, TCG, VCG"));
            }
        }

        [Fact]
        public void DelimitedTextIsSplitByTabCustomDelimiterAndQuotes()
        {
            using (var s = new ImportScene())
            {
                s.Map("WgtGrp", "ItemNo", "Description", "UnitWeight");
                s.Form.rbTabDelim.Checked = true;
                s.Form.txtImportFile.Text = s.File("tab.txt", "Grp\tNo\tText\tKg\n110\t1\tKeel\t1500\n");
                s.Click(s.Form.btnImport);
                s.Form.rbCustomDelim.Checked = true;
                s.Form.txtCustomDelim.Text = ";";
                s.Form.txtImportFile.Text = s.File("semicolon.txt", "Grp;No;Text;Kg\n200;2;Engine;800,5\n");
                s.Click(s.Form.btnImport);
                s.Form.txtImportFile.Text = s.File("quoted.txt", "\"Grp\";\"No\";\"Text\";\"Kg\"\n\"300\";\"3\";\"Winch; aft\";\"20\"\n");
                s.Click(s.Form.btnImport);

                Assert.Equal(new[] { "110 1 Keel 1500", "200 2 Engine 800.5", "300 3 Winch; aft 20" },
                    ImportScene.Rows("WgtGrp, ItemNo, Description, Weight"));
                Assert.Equal(3, s.Messages.Count(m => m.Contains("Import complete.")));
            }
        }

        // Fixed-width text: each field cut from its columns, numbers with the mapped implied
        // decimals.
        [Fact]
        public void FixedWidthTextIsCutByTheMappedColumns()
        {
            using (var s = new ImportScene())
            {
                s.Form.rbNoDelim.Checked = true;
                s.Map("WgtGrp From_Column='1' To_Column='3'", "ItemNo From_Column='4' To_Column='6'",
                    "UnitWeight From_Column='7' To_Column='12' Decimals='2'", "LCG From_Column='13' To_Column='17'");
                s.Browse(s.File("flat.txt", "GRPNO.WEIGHTLCG..\n110  1150000 12.5\n200 12   850  -3.0\n"));
                s.Click(s.Form.btnImport);

                Assert.Equal(new[] { "110 1 1500 12.5", "200 12 8.5 -3" }, ImportScene.Rows("WgtGrp, ItemNo, Weight, LCG"));
            }
        }

        // "Replace existing items": an item of the file whose key is in the project is updated, the
        // others inserted; with "Log imported items" each change is added to the log database.
        [Fact]
        public void ItemsAreInsertedOrUpdatedOnTheirKeyAndEachChangeIsLogged()
        {
            using (var s = new ImportScene())
            {
                s.Map("WgtGrp", "ItemNo", "Description", "UnitWeight");
                s.Form.rbTabDelim.Checked = true;
                s.Form.cbLog.Checked = true;
                s.Browse(s.File("first.txt", "Grp\tNo\tText\tKg\n110\t1\tKeel\t1500\n200\t1\tEngine\t800\n"));
                s.Click(s.Form.btnImport);
                s.Browse(s.File("second.txt", "Grp\tNo\tText\tKg\n200\t1\tEngine\t900\n300\t1\tWinch\t20\n"));
                s.Click(s.Form.btnImport);

                Assert.Equal(new[] { "110 1 Keel 1500", "200 1 Engine 900", "300 1 Winch 20" }, ImportScene.Rows("WgtGrp, ItemNo, Description, Weight"));
                Assert.Contains("1 items inserted.\r\n1 items updated.", s.Messages.Last().Replace(Environment.NewLine, "\r\n"));
                Assert.Equal(new[] { "110 1 1500 Insert Administrator", "200 1 800 Insert Administrator", "200 1 900 Update Administrator", "300 1 20 Insert Administrator" },
                    ImportScene.Rows("WgtGrp, ItemNo, Weight, Changes, ChangeUser", "ITEM", ImportScene.Database + "_Log").OrderBy(r => r));
            }
        }

        // An item of the file that is already in the project, under each duplicate option.
        [Fact]
        public void DuplicatesAreIgnoredHaltedEditedOrReplaced()
        {
            using (var s = new ImportScene())
            {
                s.Map("WgtGrp", "ItemNo", "LCG");
                s.Form.rbTabDelim.Checked = true;
                string file = s.File("items.txt", "Grp\tNo\tLCG\n110\t2\t7\n110\t1\t9\n");
                s.Browse(file);
                Func<RadioButton, string[]> import = option =>
                {
                    Window.Sql("DELETE FROM ITEM WHERE ProjectID = @p0", ImportScene.Project);
                    Window.Sql("INSERT INTO ITEM (ProjectID, WgtGrp, ItemNo, UnitWeight, Weight, LCG) VALUES (@p0, '110', '1', 100, 100, 5)", ImportScene.Project);
                    option.Checked = true;
                    s.Click(s.Form.btnImport);
                    return ImportScene.Rows("WgtGrp, ItemNo, Weight, LCG").ToArray();
                };

                Assert.Equal(new[] { "110 1 100 5", "110 2 0 7" }, import(s.Form.cbIgnoreDuplicates));
                Assert.Equal(new[] { "110 1 100 5" }, import(s.Form.cbHaltOnDuplicates));
                Assert.Equal(new[] { "110 1 100 9", "110 2 0 7" }, import(s.Form.cbEditExisting));
                Assert.Equal(new[] { "110 1 0 9", "110 2 0 7" }, import(s.Form.cbReplaceExisting));
            }
        }

        [Fact]
        public void PlaygroundImportWritesTheTemporaryItemTable()
        {
            using (var s = new ImportScene())
            {
                s.Map("WgtGrp", "ItemNo", "UnitWeight");
                s.Form.rbTabDelim.Checked = true;
                s.Browse(s.File("items.txt", "Grp\tNo\tKg\n110\t1\t1500\n200\t1\t800\n"));
                s.Click(s.Form.btnPlayImport);

                Assert.Equal(new[] { "110 1 1500", "200 1 800" }, ImportScene.Rows("WgtGrp, ItemNo, Weight", "ITEM_TEMP"));
                Assert.Empty(ImportScene.Rows("WgtGrp", "ITEM"));
            }
        }

        // "Check import" reads the file as the import does and reports its errors and its total
        // weight and centre of gravity in the units of the file, writing nothing.
        [Fact]
        public void CheckImportReportsErrorsAndTotalsWithoutWriting()
        {
            using (var s = new ImportScene())
            {
                s.Map("WgtGrp", "ItemNo", "UnitWeight", "LCG");
                s.Form.rbTabDelim.Checked = true;
                s.Browse(s.File("items.txt", "Grp\tNo\tTonnes\tLCG\n110\t1\t1.5\t10000\n200\t2\t0.5\tX\n200\t2\t0\t30000\n"));
                s.Form.importMassUnitComboBox.Text = "Metric tons";
                s.Form.importLengthUnitComboBox.Text = "Millimeters";
                s.Click(s.Form.btnSimulate);

                var report = Application.OpenForms.OfType<global::SmartImport.Importer.TestImportReportForm>().Single();
                var tree = report.Controls.OfType<TreeView>().Single();
                Assert.Equal(new[] { "INVALIDNUMBER (1)", "FILEDUPLICATEITEM (1)" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
                Assert.Equal(new[] { "Row 2: Invalid number 'X' in field LCG.", "Row 3: Item 2002 is in the import file more than once (also at row 2)." },
                    tree.Nodes.Cast<TreeNode>().Select(n => n.Nodes[0].Text));
                string text = report.Controls.OfType<TextBox>().Single().Text;
                Assert.Contains("Weight:\t2.00", text);
                Assert.Contains("LCG   :\t7500.00", text);
                Assert.Empty(ImportScene.Rows("WgtGrp"));
                report.Close();
            }
        }

        // "Abort import" during a batch import: the batches written stay, the open one is rolled
        // back in the project and the log database, and no more are written; also after the pass
        // that adds assemblies from column 'AorP'.
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void AbortRollsBackTheOpenBatchAndStops(bool assemblies)
        {
            using (var s = new ImportScene())
            {
                s.Map("WgtGrp", "ItemNo", "UnitWeight");
                s.Form.rbTabDelim.Checked = true;
                s.Form.cbLog.Checked = s.Form.cbBatch.Checked = true;
                s.Form.updateWorkBreakdownStructureCheckBox.Checked = assemblies;
                s.Form.BatchSize.Text = "2";
                s.Browse(s.File("items.txt", "Grp\tNo\tKg\n110\t1\t1\n110\t2\t2\n110\t3\t3\n110\t4\t4\n110\t5\t5\n"));
                // The click is due once the second batch starts and comes at the first moment the
                // window answers: after that batch's rows are written, before it is committed.
                var click = new Timer { Interval = 1 };
                click.Tick += delegate { click.Stop(); s.Form.RollbackImport.PerformClick(); };
                s.Form.batchBarText.TextChanged += delegate
                {
                    if (!s.Form.batchBarText.Text.StartsWith("2/")) return;
                    click.Start();
                    System.Threading.Thread.Sleep(50);
                };
                s.Click(s.Form.btnImport);

                Assert.Equal(new[] { "110 1", "110 2" }, ImportScene.Rows("WgtGrp, ItemNo"));
                Assert.Equal(new[] { "110 1", "110 2" }, ImportScene.Rows("WgtGrp, ItemNo", "ITEM", ImportScene.Database + "_Log"));
                Assert.Contains("Import aborted by user.", s.Form.txtLog.Text);
            }
        }

        // A value that is no number is imported as 0, and the log names its field and the value
        // the file holds.
        [Fact]
        public void InvalidNumberIsLoggedWithItsFieldAndValue()
        {
            using (var s = new ImportScene())
            {
                s.Map("WgtGrp", "ItemNo", "UnitWeight", "LCG", "VCG");
                s.Tab("Grp\tNo\tKg\tLCG\tVCG", "110\t1\t1\t2\t1", "110\t2\t1\tabc\t1");
                s.Click(s.Form.btnImport);

                Assert.Equal(new[] { "110 1 2 1", "110 2 0 1" }, ImportScene.Rows("WgtGrp, ItemNo, LCG, VCG"));
                Assert.Contains("Row 2: Invalid number 'abc' in field LCG.", s.Form.txtLog.Text);
            }
        }

        static readonly string[] FulcrumMapping = { "WgtGrp Fulcrum_Field='SWBS'", "ItemNo Fulcrum_Field='ID'", "Description Fulcrum_Field='Name'",
            "UnitWeight Fulcrum_Field='Weight'", "LCG Fulcrum_Field='X'", "C05 Fulcrum_Field='guid'" };

        static string Fulcrum(string parts, string deleted = "")
        {
            return "<?xml version='1.0'?><Fulcrum><Parts>" + parts + "</Parts>" + deleted + "</Fulcrum>";
        }

        // Fulcrum XML: parts matched to items by their GUID are updated, the others inserted; the
        // items listed under DeletedItems are deleted; items from elsewhere (no GUID) stay; a part
        // without one of the mapped attributes keeps the others. The preview of each import is
        // accepted.
        [Fact]
        public void FulcrumXmlUpdatesByGuidAndDeletesTheListedItems()
        {
            using (var s = new ImportScene())
            {
                Window.Sql("INSERT INTO ITEM (ProjectID, WgtGrp, ItemNo, UnitWeight, Weight) VALUES (@p0, '300', '1', 1, 1), (@p0, '300', '2', 1, 1)", ImportScene.Project);
                s.Form.rbFulcrumXML.Checked = true;
                s.Map(FulcrumMapping);
                s.Browse(s.File("first.xml", Fulcrum(
                    "<Part guid='g1' SWBS='111' ID='A1' Name='Plate' Weight='100' X='10'/>" +
                    "<Part guid='g2' SWBS='111' ID='A2' Name='Stiffener' Weight='20' X='11'/>" +
                    "<Part guid='g3' SWBS='241' ID='B1' Name='Pump' Weight='300' X='30'/>" +
                    "<Part guid='g5' SWBS='241' ID='B3' Name='Hatch' Weight='7'/>")));
                s.Click(s.Form.btnImport);
                s.Browse(s.File("second.xml", Fulcrum(
                    "<Part guid='g1' SWBS='112' ID='A1' Name='Plate' Weight='150' X='12'/>" +
                    "<Part guid='g4' SWBS='241' ID='B2' Name='Valve' Weight='5' X='31'/>",
                    "<DeletedItems><PartID>g2</PartID></DeletedItems>")));
                s.Click(s.Form.btnImport);

                Assert.Equal(new[] { "112 A1 Plate 150 12 g1", "241 B1 Pump 300 30 g3", "241 B2 Valve 5 31 g4", "241 B3 Hatch 7 0 g5", "300 1  1  ", "300 2  1  " },
                    ImportScene.Rows("WgtGrp, ItemNo, Description, Weight, LCG, C05"));
                Assert.DoesNotContain(s.Messages, m => m.StartsWith("Duplicate GUID"));
                Assert.Contains("1 items will be inserted." + Environment.NewLine + "1 items will be updated." + Environment.NewLine + "1 items will be deleted.", s.Form.txtLog.Text);
            }
        }

        // The preview asks before anything is written; Cancel leaves the project as it was.
        [Fact]
        public void CancelledPreviewWritesNothing()
        {
            using (var s = new ImportScene())
            {
                Window.Sql("INSERT INTO ITEM (ProjectID, WgtGrp, ItemNo, UnitWeight, Weight, C05) VALUES (@p0, '111', 'A1', 1, 1, 'g1')", ImportScene.Project);
                s.Form.rbFulcrumXML.Checked = true;
                s.Map(FulcrumMapping);
                s.Browse(s.File("parts.xml", Fulcrum("<Part guid='g2' SWBS='111' ID='A2' Name='Stiffener' Weight='20' X='11'/>",
                    "<DeletedItems><PartID>g1</PartID></DeletedItems>")));
                s.Click(s.Form.btnImport, acceptPreview: false);

                Assert.Equal(new[] { "111 A1 g1" }, ImportScene.Rows("WgtGrp, ItemNo, C05"));
                Assert.Contains("1 items will be inserted." + Environment.NewLine + "0 items will be updated." + Environment.NewLine + "1 items will be deleted.", s.Form.txtLog.Text);
            }
        }

        // ShipConstructor TSV with its file of deleted items: items are matched by ItemNo (an item
        // may change weight group), those of the deleted file removed, those outside the CG bounds
        // left out; the preview is accepted.
        // An ItemNo that two items share is reported, and the items after it are still matched.
        [Fact]
        public void ShipConstructorTsvUpdatesByItemNoAndDeletesItsDeletedItems()
        {
            using (var s = new ImportScene())
            {
                foreach (string item in new[] { "'100', '1'", "'101', '1'", "'111', 'P1'", "'111', 'P2'", "'241', 'P3'" })
                    Window.Sql("INSERT INTO ITEM (ProjectID, WgtGrp, ItemNo, UnitWeight, Weight) VALUES (@p0, " + item + ", 1, 1)", ImportScene.Project);
                s.Form.rbShipConstructor.Checked = true;
                s.Form.PreViewImport.Checked = true;
                s.Map("ItemNo", "WgtGrp", "Description", "UnitWeight", "NoOff", "LCG Maximum='50'");
                s.Form.TSVImportFileTextBox.Text = s.File("parts.tsv", "Name\tSWBS\tDesc\tWeight\tQty\tX\n" +
                    "P1\t112\tPlate\t40\t2\t10\nP4\t241\tPipe\t3\t1\t20\nP5\t241\tMast\t9\t1\t80\n");
                s.Form.TSVDeletedItemsTextBox.Text = s.File("deleted.tsv", "Name\nP2\n");
                s.Click(s.Form.btnImport);

                // P5 lies outside the CG bounds that the mapping's LCG limits set.
                Assert.Equal("50", s.Form.TSVMaxXTextBox.Text);
                Assert.Equal(new[] { "100 1  1 1", "101 1  1 1", "112 P1 Plate 20 40", "241 P3  1 1", "241 P4 Pipe 3 3" }, ImportScene.Rows("WgtGrp, ItemNo, Description, UnitWeight, Weight"));
                Assert.Equal(2, s.Messages.Count(m => m == "Duplicate GUID in field ItemNo"));
                Assert.Contains("1 items will be updated." + Environment.NewLine + "1 items will be deleted.", s.Form.txtLog.Text);
                Assert.Contains("1 items inserted." + Environment.NewLine + "1 items updated.", s.Messages.Last());
            }
        }

        // The deduction item: what the import took off the project's weight, with the centre of
        // gravity of what was taken off.
        [Fact]
        public void DeductionItemHoldsTheWeightTheImportRemoved()
        {
            using (var s = new ImportScene())
            {
                Window.Sql("INSERT INTO ITEM (ProjectID, WgtGrp, ItemNo, UnitWeight, Weight, LCG, TCG, VCG) VALUES (@p0, '110', '1', 1000, 1000, 10, 0, 1), (@p0, '200', '1', 500, 500, 40, 0, 1)", ImportScene.Project);
                s.Map("WgtGrp", "ItemNo", "UnitWeight", "LCG", "TCG", "VCG");
                s.Tab("Grp\tNo\tKg\tLCG\tTCG\tVCG", "110\t1\t600\t20\t0\t1");
                s.Form.deductEnable.Checked = true;
                s.Form.deductWgtGrp.Text = "300";
                s.Form.deductItemNo.Text = "D1";
                s.Form.deductDescription.Text = "Removed";
                s.Click(s.Form.btnImport);

                Assert.Equal(new[] { "110 1 600 20", "200 1 500 40", "300 D1 400 -5" }, ImportScene.Rows("WgtGrp, ItemNo, Weight, LCG"));
            }
        }

        // "Add assemblies from column 'AorP'": rows marked A add their weight group to the system
        // before the items (rows marked P) are imported into it.
        [Fact]
        public void AssemblyRowsAddWeightGroupsForTheItems()
        {
            using (var s = new ImportScene())
            {
                try
                {
                    s.Map("WgtGrp", "Description", "[Skip]", "ItemNo", "UnitWeight");
                    s.Browse(s.Workbook("wbs.xlsx", new object[] { "Wgt Grp", "Description", "AorP", "ItemNo", "Weight" },
                        new object[] { "119", "Hull outfitting", "A" },
                        new object[] { "119", "Bracket", "P", "1", 5 }));
                    s.Form.updateWorkBreakdownStructureCheckBox.Checked = true;
                    s.Click(s.Form.btnImport);

                    Assert.Equal(new[] { "119 1 Bracket 5" }, ImportScene.Rows("WgtGrp, ItemNo, Description, Weight"));
                    Assert.Equal("Hull outfitting", Window.Rows("SELECT sPostName FROM SWSystem.dbo.POST WHERE sPostID = '119' AND SystemID = 'SYS'").Rows[0][0]);
                }
                finally
                {
                    Window.Sql("DELETE FROM SWSystem.dbo.POST WHERE sPostID = '119'");
                }
            }
        }

        // The weight group tree as the weight group export writes it: each group under its parent,
        // whatever the order of the rows.
        [Fact]
        public void WeightGroupExportWritesGroupsAddedLaterUnderTheirParents()
        {
            using (var s = new ImportScene())
            {
                try
                {
                    Window.Sql("INSERT INTO SWSystem.dbo.POST (sPostID, sPostName, sPostOver, SystemID) VALUES ('400', 'Outfit', '', 'SYS'), ('350', 'Deck', '400', 'SYS'), ('360', 'Rails', '350', 'SYS')");
                    s.Form.wgtExportFile.Text = Path.Combine(s.Dir, "groups.xml");
                    global::SmartImport.Meta.WeightHierarchyWriter.WriteToXML(s.Form);

                    Assert.Contains("<FullAssemblyName>400/350/360</FullAssemblyName>", File.ReadAllText(s.Form.wgtExportFile.Text));
                }
                finally
                {
                    Window.Sql("DELETE FROM SWSystem.dbo.POST WHERE sPostID IN ('350', '360', '400')");
                }
            }
        }

        // The limits of the mapping: "Halt when exceeding limits" stops the import before anything is
        // written, "Log items exceeding limits" imports and reports them, once.
        [Fact]
        public void ValuesOutsideTheMappingLimitsHaltOrAreLogged()
        {
            using (var s = new ImportScene())
            {
                s.Map("WgtGrp", "ItemNo", "LCG Minimum='0' Maximum='50'");
                s.Tab("Grp\tNo\tLCG", "110\t1\t10", "110\t2\t80");
                s.Form.cbLimitsHalt.Checked = true;
                s.Click(s.Form.btnImport);
                Assert.Empty(ImportScene.Rows("ItemNo"));

                s.Form.cbLimitsReport.Checked = true;
                s.Click(s.Form.btnImport);
                Assert.Equal(new[] { "1 10", "2 80" }, ImportScene.Rows("ItemNo, LCG"));
                Assert.Contains("Row 2: Value 80 of field LCG is outside its limits.", s.Form.txtLog.Text);
                Assert.Contains("Limits exceeded for some values.", s.Messages.Last());

                s.Form.cbNoLimits.Checked = true;
                s.Click(s.Form.btnImport);
                Assert.DoesNotContain("Limits exceeded", s.Messages.Last());
            }
        }

        // The sentinel field: the first row where it is empty ends the import.
        [Fact]
        public void ImportStopsAtTheSentinel()
        {
            using (var s = new ImportScene())
            {
                s.Map("WgtGrp", "ItemNo", "Description");
                s.Tab("Grp\tNo\tText", "110\t1\tKeel", "110\t2\tFrame", "110\t3\t", "110\t4\tDeck");
                s.Form.SentinelComboBox.Text = "Description";
                s.Click(s.Form.btnImport);

                Assert.Equal(new[] { "1", "2" }, ImportScene.Rows("ItemNo"));
                Assert.Contains("Import stopped at the sentinel, row 3", s.Messages.Last());
            }
        }

        // Item numbers made by the import: from the start, by the step, padded.
        [Fact]
        public void AutoItemNumbersCountFromTheStartByTheStep()
        {
            using (var s = new ImportScene())
            {
                s.Map("WgtGrp", "Description");
                s.Tab("Grp\tText", "110\tKeel", "110\tFrame");
                s.Form.cbAutoItem.Checked = s.Form.cbAutoPad.Checked = true;
                s.Form.numAutoItem.Value = 10;
                s.Form.numAutoItemStep.Value = 5;
                s.Form.numAutoPad.Value = 4;
                s.Click(s.Form.btnImport);

                Assert.Equal(new[] { "0010 Keel", "0015 Frame" }, ImportScene.Rows("ItemNo, Description"));
            }
        }

        // Symmetric TCG: an item tagged symmetric becomes one item on each side, each with half
        // its number off.
        [Fact]
        public void SymmetricItemsAreSplitIntoBothSides()
        {
            using (var s = new ImportScene())
            {
                s.Map("WgtGrp", "ItemNo", "UnitWeight", "NoOff", "TCG", "[Skip]");
                s.Tab("Grp\tNo\tKg\tQty\tTCG\tSide", "110\t7\t50\t2\t3\tS", "110\t8\t10\t1\t0\t");
                s.Form.symmetricTCG.Checked = true;
                s.Form.symmetricHeader.Text = "Side";
                s.Form.symmetricTag.Text = "S";
                s.Click(s.Form.btnImport);

                Assert.Equal(new[] { "7_1 1 50 3", "7_2 1 50 -3", "8 1 10 0" }, ImportScene.Rows("ItemNo, NoOff, Weight, TCG"));
            }
        }

        // The units of the import file: weights come into the project in kilograms, coordinates
        // in metres.
        [Fact]
        public void ImportUnitsAreConvertedToKilogramsAndMetres()
        {
            using (var s = new ImportScene())
            {
                s.Map("WgtGrp", "ItemNo", "UnitWeight", "LCG");
                s.Tab("Grp\tNo\tWeight\tLCG", "110\t1\t1.5\t12000");
                s.Form.importMassUnitComboBox.Text = "Metric tons";
                s.Form.importLengthUnitComboBox.Text = "Millimeters";
                s.Click(s.Form.btnImport);

                Assert.Equal(new[] { "1 1500 12" }, ImportScene.Rows("ItemNo, Weight, LCG"));
                Assert.False(s.Form.importUseProjectUnitsCheckBox.Checked);
            }
        }

        // The coordinate transformation: moved, then turned about the Z axis.
        [Fact]
        public void TransformationMovesThenTurnsTheCoordinates()
        {
            using (var s = new ImportScene())
            {
                s.Map("WgtGrp", "ItemNo", "LCG", "TCG", "VCG");
                s.Tab("Grp\tNo\tLCG\tTCG\tVCG", "110\t1\t5\t1\t2");
                s.Form.TransRegRB.Checked = true;
                s.Form.Trans_DX.Text = "10";
                s.Form.Trans_DZ.Text = "1";
                s.Form.Trans_RotZ.Text = "90";
                s.Click(s.Form.btnImport);

                Assert.Equal(new[] { "1 -1 15 3" }, ImportScene.Rows("ItemNo, LCG, TCG, VCG"));
            }
        }

        // An Access file (a small Jet file made for the tests, read through mdbtools): the table
        // chosen from those the file lists, its columns mapped in order.
        [Fact]
        public void AccessTableIsImportedByItsColumnsInOrder()
        {
            using (var s = new ImportScene())
            {
                s.Form.rbAccess.Checked = true;
                s.Map("WgtGrp", "ItemNo", "Description", "UnitWeight", "LCG");
                string file = Path.Combine(s.Dir, "items.mdb");
                File.Copy(Path.Combine(Path.GetDirectoryName(typeof(ImportScene).Assembly.Location), "..", "..", "..", "SmartImport", "WeightItems.mdb"), file);
                s.Browse(file);
                Assert.Equal("Weight items", s.Form.accessTablesCB.Text);
                s.Click(s.Form.btnImport);

                Assert.Equal(new[] { "110 1 Keel 1500 10", "200 2 Engine 800.5 0" }, ImportScene.Rows("WgtGrp, ItemNo, Description, Weight, LCG"));
            }
        }
    }
}
