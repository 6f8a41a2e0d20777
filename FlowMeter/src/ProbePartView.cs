/*
 * Builds a flattened copy of a file's probe parts for documents and export. CreateView clears the
 * set, copies each live part into a ProbePartNumberView row, and adds names looked up in the fluid
 * and model catalogues. It converts lengths to the part's output units, then adds one Accessories
 * row per accessory, linked by the part's PK. CreateView fills no pictures. The Set...Image
 * methods add them later by finding the view row through the source row's PK, so they only act on
 * parts that CreateView has already added.
 */
using System;
using System.Data;
using System.Drawing;
using CustomItems;

namespace FlowMeter
{
    /// <summary>
    /// The parts of a file flattened for documents and export: one ProbePartNumberView row per part
    /// with the names and descriptions of its fluid, model and options, its pictures, and its
    /// accessories with their names and pictures.
    /// </summary>
    public partial class ProbePartView
    {
        /// <summary>
        /// The Accessories table is keyed on the accessory row's PK so SetAccessoryImage can find
        /// it. The relation also adds a foreign key, so a part's view row must be in the table
        /// before its accessory rows; CreateView keeps that order.
        /// </summary>
        public ProbePartView()
        {
            DataSetName = "ProbePartView";
            Tables.Add(new ProbePartNumberViewDataTable());
            DataTable accessories = Tables.Add("Accessories");
            accessories.PrimaryKey = new DataColumn[] { accessories.Columns.Add("PK", typeof(Guid)) };
            accessories.Columns.Add("ProbePartNumber", typeof(Guid));
            accessories.Columns.Add("AccessoryCode", typeof(string));
            accessories.Columns.Add("ShortName", typeof(string));
            accessories.Columns.Add("Image", typeof(Image));
            Relations.Add("FK_ProbePartNumberView_Accessories", ProbePartNumberView.PKColumn, accessories.Columns["ProbePartNumber"]);
        }

        public ProbePartNumberViewDataTable ProbePartNumberView
        {
            get { return (ProbePartNumberViewDataTable)Tables["ProbePartNumberView"]; }
        }

        /// <summary>Fills the view from the file's parts; false when that fails.</summary>
        public bool CreateView(ProbePart dsParts, ProbeData dsModels, UnitsPressure uP, UnitsTemperature uT, UnitsDensity uD,
            UnitsLength uL, SupportedFluids dsFluids)
        {
            try
            {
                // Empties every table so a repeated call rebuilds the view rather than appending
                // to it.
                Clear();
                foreach (ProbePart.ProbePartNumberRow part in dsParts.ProbePartNumber)
                {
                    // A deleted row's values cannot be read, so such parts are left out entirely.
                    if (part.RowState == DataRowState.Deleted)
                        continue;
                    ProbePartNumberViewRow view = ProbePartNumberView.NewProbePartNumberViewRow();
                    // Copies by column name, and only columns the part also has with a non-null
                    // value; every other view column keeps its default.
                    foreach (DataColumn column in ProbePartNumberView.Columns)
                        if (part.Table.Columns.Contains(column.ColumnName) && !part.IsNull(column.ColumnName))
                            view[column] = part[column.ColumnName];

                    view.FluidName = part.GetFluidName(dsFluids, true);
                    view.FluidCategoryStr = part.GetFluidCategoryName(dsFluids);
                    SupportedFluids.FluidLibraryRow fluid = dsFluids.GetFluidLibraryRow(part.GetFluid(dsFluids));
                    if (fluid != null)
                        view.FluidDescription = fluid.Info(uP, uT, uD);

                    // With no model code, or a code missing from ModelData, the model columns are
                    // left unset.
                    ProbeData.ModelDataRow model = part.IsModel_ModelCodeNull() ? null : dsModels.ModelData.GetModel(part.Model_ModelCode);
                    if (model != null)
                    {
                        view.Model_ModelCodeShortName = model.ShortName;
                        view.Model_ModelCodeLongDescription = model.LongDescription;
                        view.Model_ModelCodeMaxTemperature_degC = model.MaxTemperature_DegC;
                        view.Model_ModelCodeMaxPressure_barG = model.MaxPressure_BarG;
                        view.GA_FileName = model.Model;
                    }
                    // Names receives null when the option is unset or not found, and then writes
                    // nothing.
                    Names(view, "Model_ProbeMaterial", part.IsModel_ProbeMaterialNull() ? null : dsModels.MaterialData.Rows.Find(part.Model_ProbeMaterial));
                    Names(view, "Model_IsoValve", part.IsModel_IsoValveNull() ? null : dsModels.IsoValveData.GetIsoValve(part.Model_IsoValve));
                    Names(view, "Model_PipeMaterial", part.IsModel_PipeMaterialNull() ? null : dsModels.MaterialData.Rows.Find(part.Model_PipeMaterial));
                    Names(view, "Model_DPConnection", part.IsModel_DPConnectionNull() ? null : dsModels.DPConnData.GetDPConn(part.Model_DPConnection));
                    Names(view, "Model_Flange", part.IsModel_FlangeNull() ? null : dsModels.FlangeData.GetFlange(part.Model_Flange));
                    // For example, a sell price of 250 and a quantity of 4 give 1000; with no sell
                    // price the total stays unset.
                    if (!part.IsSellPriceNull())
                        view.TotalSellPrice = part.SellPrice * part.Quantity;

                    // The general arrangement: the neck is the standoff, the end support the wall
                    // the tip sits in when the probe is end supported.
                    view.GA_LengthUnits = part.LengthOutputUnits;
                    // The standoff is stored in its own units, so it goes through mm into the
                    // output units.
                    if (!part.IsPipeSONull())
                        view.GA_NeckLength = uL.ConvertLengthFrom_mm(uL.ConvertLengthTo_mm(part.PipeSO, part.PipeSOUnits), part.LengthOutputUnits);
                    // Wall thickness is treated as mm. The end support is 0 unless HasAccessory
                    // accepts that code string and a thickness is set.
                    view.GA_EndSupport = part.HasAccessory("FE;ES") && !part.IsModel_WallThicknessNull() ?
                        uL.ConvertLengthFrom_mm(part.Model_WallThickness, part.LengthOutputUnits) : 0;
                    ProbePartNumberView.Rows.Add(view);

                    // An accessory missing from the catalogue shows its code as its short name.
                    foreach (ProbePart.AccessoriesRow rwA in part.GetAccessoriesRowsInOrder(AccessoryGroupNumber.All, dsModels.AccessoryData))
                    {
                        ProbeData.AccessoryDataRow accessory = dsModels.AccessoryData.GetAccessory(rwA.AccessoryCode);
                        Tables["Accessories"].Rows.Add(rwA.PK, part.PK, rwA.AccessoryCode, accessory == null ? rwA.AccessoryCode : accessory.ShortName);
                    }
                }
                // Marks every row unchanged so the finished view carries no pending edits.
                AcceptChanges();
                return true;
            }
            catch (Exception ex)
            {
                // Any failure is traced and reported as false. Rows added before the failure stay
                // in the tables.
                System.Diagnostics.Trace.Write(ErrorHandling.ErrorReporter("CreateView", ex));
                return false;
            }
        }

        /// <summary>
        /// The column prefix names both targets; for example, "Model_Flange" writes
        /// Model_FlangeShortName and, where present, Model_FlangeLongDescription.
        /// </summary>
        private static void Names(ProbePartNumberViewRow view, string column, DataRow item)
        {
            if (item == null)
                return;
            view[column + "ShortName"] = item["ShortName"];
            // An item without a long description leaves the view's default: the column refuses nulls.
            if (view.Table.Columns.Contains(column + "LongDescription") && !item.IsNull("LongDescription"))
                view[column + "LongDescription"] = item["LongDescription"];
        }

        /// <summary>
        /// Has no effect until CreateView has added a row for this part.
        /// </summary>
        public void SetModelImage(ProbePart.ProbePartNumberRow part, Image image)
        {
            SetImage(part, ProbePartNumberView.Image_ModelColumn, image);
        }

        public void SetIsoValveImage(ProbePart.ProbePartNumberRow part, Image image)
        {
            SetImage(part, ProbePartNumberView.Image_IsoValveColumn, image);
        }

        public void SetDPConnectionImage(ProbePart.ProbePartNumberRow part, Image image)
        {
            SetImage(part, ProbePartNumberView.Image_DPConnectionColumn, image);
        }

        public void SetFlowGraphImage(ProbePart.ProbePartNumberRow part, Image image)
        {
            SetImage(part, ProbePartNumberView.Image_FlowGraphColumn, image);
        }

        public void SetAccessoryImage(ProbePart.AccessoriesRow accessory, Image image)
        {
            // An accessory with no row in the view is ignored; a null image clears the cell to
            // DBNull.
            DataRow row = Tables["Accessories"].Rows.Find(accessory.PK);
            if (row != null)
                row["Image"] = (object)image ?? DBNull.Value;
        }

        private void SetImage(ProbePart.ProbePartNumberRow part, DataColumn column, Image image)
        {
            // Parts left out by CreateView, such as deleted ones, have no row here, so the image
            // is dropped.
            ProbePartNumberViewRow row = ProbePartNumberView.FindByPK(part.PK);
            if (row != null)
                row[column] = (object)image ?? DBNull.Value;
        }
    }
}
