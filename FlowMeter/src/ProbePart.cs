using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Xml.Schema;
using CustomItems;
using FlowMeter.Properties;

namespace FlowMeter
{
    partial class ProbePart
    {
        partial class ProbePartNumberDataTable
        {
            [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [System.Diagnostics.DebuggerNonUserCode]
            public void RemoveProbePartNumberRow(ProbePartNumberRow row)
            {
                Rows.Remove(row);
            }

            [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [System.Diagnostics.DebuggerNonUserCode]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs)
            {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                ProbePart ds = new ProbePart();

                XmlSchemaAny anySchema = new XmlSchemaAny();
                anySchema.Namespace = "http://www.w3.org/2001/XMLSchema";
                anySchema.MinOccurs = 0m;
                anySchema.MaxOccurs = decimal.MaxValue;
                anySchema.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(anySchema);

                XmlSchemaAny anyDiffgram = new XmlSchemaAny();
                anyDiffgram.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                anyDiffgram.MinOccurs = 1m;
                anyDiffgram.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(anyDiffgram);

                XmlSchemaAttribute attrNamespace = new XmlSchemaAttribute();
                attrNamespace.Name = "namespace";
                attrNamespace.FixedValue = ds.Namespace;
                type.Attributes.Add(attrNamespace);

                XmlSchemaAttribute attrTableType = new XmlSchemaAttribute();
                attrTableType.Name = "tableTypeName";
                attrTableType.FixedValue = "ProbePartNumberDataTable";
                type.Attributes.Add(attrTableType);

                type.Particle = sequence;

                XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace))
                {
                    using (MemoryStream s1 = new MemoryStream())
                    using (MemoryStream s2 = new MemoryStream())
                    {
                        dsSchema.Write(s1);
                        foreach (XmlSchema schema in xs.Schemas(dsSchema.TargetNamespace))
                        {
                            s2.SetLength(0);
                            schema.Write(s2);
                            if (s1.Length == s2.Length)
                            {
                                s1.Position = 0;
                                s2.Position = 0;
                                while (s1.Position != s1.Length && s1.ReadByte() == s2.ReadByte()) { }
                                if (s1.Position == s1.Length) return type;
                            }
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }

        #region ProbePartNumberRow

        public partial class ProbePartNumberRow : System.Data.DataRow
        {
            public const string PartNumberSeparator = "-";
            public const string WallThicknessSeparator = "/";

            public bool IsFluidSelected(bool bDontCheckPercentage)
            {
                List<FluidsRow> rwsFluids = GetFluidsRowsInOrder();
                if (rwsFluids == null || rwsFluids.Count < 1) return false;
                if (bDontCheckPercentage) return true;

                double total = 0.0;
                foreach (FluidsRow rwF in rwsFluids)
                {
                    if (rwF.RowState == System.Data.DataRowState.Deleted) continue;
                    if (rwF.OperatingDensity <= 0) continue;

                    if (rwF.Percentage <= 0) continue;
                    total += rwF.Percentage;
                }
                if (NumberFormatParse.Equal(total, 1.0)) return true;
                return false;
            }

            public bool IsFluidAGas(CustomItems.SupportedFluids dsFluids)
            {
                FluidsRow[] rwsF = GetFluidsRows();
                if (rwsF == null || rwsF.Length < 1) return false;
                if (rwsF.Length > 1) return true;

                return dsFluids.IsFluidAGas(rwsF[0].Fluid);
            }

            public bool IsFluidSaturatedSteam(CustomItems.SupportedFluids dsFluids)
            {
                FluidsRow[] rwsF = GetFluidsRows();
                if (rwsF == null || rwsF.Length < 1) return false;
                if (rwsF.Length > 1) return false;

                return dsFluids.IsFluidSaturatedSteam(rwsF[0].Fluid);
            }

            public bool IsFluidAMixture(CustomItems.SupportedFluids dsFluids)
            {
                FluidsRow[] rwsF = GetFluidsRows();
                if (rwsF == null || rwsF.Length < 2) return false;
                return true;
            }

            public bool IsSingleFluidUser(CustomItems.SupportedFluids dsFluids)
            {
                FluidsRow[] rwsF = GetFluidsRows();
                if (rwsF == null || rwsF.Length != 1) return false;

                return rwsF[0].IsUser(dsFluids);
            }

            public bool AreAllFluidsUser(CustomItems.SupportedFluids dsFluids)
            {
                FluidsRow[] rwsF = GetFluidsRows();
                if (rwsF == null || rwsF.Length < 1) return false;

                foreach (FluidsRow rwF in rwsF)
                {
                    if (rwF.RowState == System.Data.DataRowState.Deleted) continue;
                    if (!rwF.IsUser(dsFluids)) return false;
                }

                return true;
            }

            #region Fluid Category Id functions

            public SupportedFluidCategory GetFluidCategory()
            {
                if (IsFluidCategoryNull()) return SupportedFluidCategory.Normal;

                try
                {
                    return (SupportedFluidCategory)FluidCategory;
                }
                catch { return SupportedFluidCategory.Normal; }
            }

            public string GetFluidCategoryName(CustomItems.SupportedFluids dsFluids)
            {
                if (IsFluidCategoryNull()) return string.Empty;

                CustomItems.SupportedFluids.FluidCategoryRow rwFC = dsFluids.FluidCategory.FindByFluidCategory(FluidCategory);
                if (rwFC == null) return string.Empty;

                return rwFC.ShortName;
            }

            #endregion

            public string GetFluid(CustomItems.SupportedFluids dsFluids)
            {
                FluidsRow[] rwsFluids = GetFluidsRows();
                CustomItems.SupportedFluids.FluidLibraryRow rwFL = null;

                if (rwsFluids == null || rwsFluids.Length < 1) return string.Empty;
                if (rwsFluids.Length > 1)
                {
                    rwFL = dsFluids.GetGasMixtureRow();
                }
                else
                {
                    rwFL = dsFluids.GetFluidLibraryRow(rwsFluids[0].Fluid);
                }

                if (rwFL != null) return rwFL.Fluid;
                return string.Empty;
            }

            public string IdentifySteam(
                CustomItems.SupportedFluids dsFluids,
                double press_bara,
                double temp_degc,
                CustomItems.SteamTable dsWS)
            {
                FluidsRow[] rwsFluids = GetFluidsRows();
                if (rwsFluids == null || rwsFluids.Length != 1) return null;

                string sNew = dsFluids.IdentifySteam(rwsFluids[0].Fluid, press_bara, temp_degc, dsWS);
                if (string.IsNullOrEmpty(sNew)) return null;

                if (string.Compare(sNew, rwsFluids[0].Fluid, System.StringComparison.InvariantCultureIgnoreCase) != 0)
                {
                    rwsFluids[0].BeginEdit();
                    rwsFluids[0].Fluid = sNew;
                    rwsFluids[0].EndEdit();
                }

                return sNew;
            }

            public string GetFluidName(CustomItems.SupportedFluids dsFluids, bool bListGasMixture)
            {
                FluidsRow[] rwsFluids = GetFluidsRows();
                CustomItems.SupportedFluids.FluidLibraryRow rwFL = null;

                if (rwsFluids == null || rwsFluids.Length < 1) return string.Empty;
                
                if (rwsFluids.Length > 1)
                {
                    if (bListGasMixture) return GetGasMixtureAsString(rwsFluids, dsFluids);
                    rwFL = dsFluids.GetGasMixtureRow();
                }
                else
                {
                    rwFL = dsFluids.GetFluidLibraryRow(rwsFluids[0].Fluid);
                }

                if (rwFL != null)
                {
                    if (rwFL.IsUser) return rwsFluids[0].UserFluidText;
                    return rwFL.ShortName;
                }
                return string.Empty;
            }

            public string GetGasMixtureAsString(CustomItems.SupportedFluids dsFluids)
            {
                FluidsRow[] rwsFluids = GetFluidsRows();
                if (rwsFluids == null || rwsFluids.Length < 1) return GetFluidName(dsFluids, false);

                return GetGasMixtureAsString(rwsFluids, dsFluids);
            }

            public string GetGasMixtureAsString(FluidsRow[] rwsFluids, CustomItems.SupportedFluids dsFluids)
            {
                StringBuilder sb = new StringBuilder();
                CustomItems.SupportedFluids.FluidLibraryRow rwFL;

                foreach (FluidsRow rwF in rwsFluids)
                {
                    if (rwF.RowState == System.Data.DataRowState.Deleted) continue;

                    rwFL = dsFluids.GetFluidLibraryRow(rwF.Fluid);
                    if (rwFL != null)
                    {
                        if (sb.Length > 0) sb.Append(", ");
                        if (rwFL.IsUser)
                            sb.AppendFormat("{0} {1}", rwF.UserFluidText, NumberFormatParse.FormatNumeric(rwF.Percentage, NumberRoundingType.PercentOpenClosedInterval));
                        else
                            sb.AppendFormat("{0} {1}", rwFL.ShortName, NumberFormatParse.FormatNumeric(rwF.Percentage, NumberRoundingType.PercentOpenClosedInterval));
                    }
                }
                return sb.ToString();
            }

            public bool CanComputeDensity(CustomItems.SupportedFluids dsFluids)
            {
                FluidsRow[] rwsFluids = GetFluidsRows();
                if (rwsFluids == null || rwsFluids.Length < 1)
                {
                    if (!IsOperatingDensityNull())
                    {
                        BeginEdit();
                        SetOperatingDensityNull();
                        EndEdit();
                    }

                    return false;
                }

                if (rwsFluids.Length == 1)
                    return dsFluids.CanComputeDensity(rwsFluids[0].Fluid);

                return true;
            }

            public bool ComputeDensity(
                CustomItems.SupportedFluids dsFluids,
                CustomItems.UnitsPressure dsUP,
                CustomItems.UnitsTemperature dsUT,
                CustomItems.UnitsDensity dsUD,
                CustomItems.SteamTable dsSteam)
            {
                FluidsRow[] rwsFluids = GetFluidsRows();
                if (rwsFluids == null || rwsFluids.Length < 1)
                {
                    if (!IsOperatingDensityNull())
                    {
                        BeginEdit();
                        SetOperatingDensityNull();
                        EndEdit();
                    }

                    return false;
                }

                double sumTotalP = 0.0;
                double sumTS = 0.0;
                foreach (FluidsRow rwF in rwsFluids)
                {
                    if (rwF.RowState == System.Data.DataRowState.Deleted) continue;
                    if (rwF.Percentage <= 0) continue;

                    if (!rwF.ComputeDensity(dsFluids, dsUP, dsUT, dsUD, dsSteam)) continue;
                    
                    sumTotalP += rwF.Percentage;

                    rwF.ComputeDensity(dsFluids, dsUP, dsUT, dsUD, dsSteam);
                    sumTS += (rwF.OperatingDensity * rwF.Percentage);
                }
                sumTS = NumberFormatParse.RoundNumeric(sumTS, NumberRoundingType.Density);

                if (NumberFormatParse.Equal(sumTotalP, 1.0))
                {
                    if (IsOperatingDensityNull() || !NumberFormatParse.Equal(OperatingDensity, sumTS))
                    {
                        BeginEdit();
                        OperatingDensity = sumTS;
                        EndEdit();
                    }

                    return true;
                }

                if (!IsOperatingDensityNull())
                {
                    BeginEdit();
                    SetOperatingDensityNull();
                    EndEdit();
                }

                return false;
            }

            public bool SetDensity(CustomItems.SupportedFluids dsFluids)
            {
                if (!IsSingleFluidUser(dsFluids)) return false;

                FluidsRow[] rwsFluids = GetFluidsRows();
                if (rwsFluids == null || rwsFluids.Length != 1) return false;
                if (IsOperatingDensityNull())
                {
                    if (!NumberFormatParse.Equal(rwsFluids[0].OperatingDensity, 0.0))
                    {
                        rwsFluids[0].BeginEdit();
                        rwsFluids[0].OperatingDensity = 0;
                        rwsFluids[0].EndEdit();
                    }
                }
                else
                {
                    if (!NumberFormatParse.Equal(rwsFluids[0].OperatingDensity, OperatingDensity))
                    {
                        rwsFluids[0].BeginEdit();
                        rwsFluids[0].OperatingDensity = OperatingDensity;
                        rwsFluids[0].EndEdit();
                    }
                }

                return true;
            }

            public bool ComputeZFactor(
                CustomItems.SupportedFluids dsFluids,
                CustomItems.UnitsPressure uPressure,
                CustomItems.UnitsTemperature uTemperature,
                bool bUserZFactor)
            {
                if (!IsFluidSelected(true)) return false;

                if (IsOperatingPressureNull()) return false;
                if (IsOperatingTemperatureNull()) return false;

                if (!IsFluidAGas(dsFluids))
                {
                    if (!IsZFactorNull())
                    {
                        BeginEdit();
                        SetZFactorNull();
                        EndEdit();
                    }
                    return true;
                }

                FluidsRow[] rwsFluids = GetFluidsRows();
                if (rwsFluids == null || rwsFluids.Length < 1)
                {
                    if (!IsZFactorNull())
                    {
                        BeginEdit();
                        SetZFactorNull();
                        EndEdit();
                    }
                    return false;
                }

                if (rwsFluids.Length == 1)
                {
                    if (bUserZFactor || IsSingleFluidUser(dsFluids))
                    {
                        if (IsZFactorNull()) return false;

                        if (!NumberFormatParse.Equal(rwsFluids[0].ZFactor, ZFactor))
                        {
                            rwsFluids[0].BeginEdit();
                            rwsFluids[0].ZFactor = ZFactor;
                            rwsFluids[0].EndEdit();
                        }

                        return true;
                    }
                }

                double sumTotalP = 0.0;
                double? sumZ = null;
                foreach (FluidsRow rwF in rwsFluids)
                {
                    if (!bUserZFactor)
                    {
                        if (!rwF.ComputeZFactor(dsFluids, uPressure, uTemperature)) return false;
                    }

                    sumTotalP += rwF.Percentage;
                    sumZ = (sumZ == null ? rwF.ZFactor * rwF.Percentage : sumZ + (rwF.ZFactor * rwF.Percentage));
                }
                if (NumberFormatParse.Equal(sumTotalP, 1.0))
                {
                    if (sumZ != null)
                    {
                        sumZ = NumberFormatParse.RoundNumeric((double)sumZ, NumberRoundingType.Z);
                        if (IsZFactorNull() || !NumberFormatParse.Equal(ZFactor, (double)sumZ))
                        {
                            BeginEdit();
                            ZFactor = (double)sumZ;
                            EndEdit();
                        }
                    }
                    else if (!IsZFactorNull())
                    {
                        BeginEdit();
                        SetZFactorNull();
                        EndEdit();
                    }

                    return true;
                }

                if (!IsZFactorNull())
                {
                    BeginEdit();
                    SetZFactorNull();
                    EndEdit();
                }

                return false;
            }

            public double LengthAdderFromAccessories(ProbeData.AccessoryDataDataTable dt)
            {
                double ldr = 0.0;
                FlowMeter.ProbePart.AccessoriesRow[] rws = GetAccessoriesRows();
                ProbeData.AccessoryDataRow rwA;
                foreach (FlowMeter.ProbePart.AccessoriesRow rwArow in rws)
                {
                    if (rwArow.RowState == System.Data.DataRowState.Deleted) continue;

                    rwA = dt.GetAccessory(rwArow.AccessoryCode);
                    if (rwA != null) ldr += rwA.InsertedRetractedLengthAdder_mm;
                }
                return ldr;
            }

            public void UpdateMassEstimate(ProbeData dsModels, CustomItems.UnitsMass dsMass, bool bBeginEndEdit)
            {
                double? mass = ComputeMassEstimate(dsModels);
                if (mass == null)
                {
                    if (!IsEstimatedMassNull())
                    {
                        if (bBeginEndEdit) BeginEdit();
                        SetEstimatedMassNull();
                        if (bBeginEndEdit) EndEdit();
                    }
                    return;
                }

                mass = dsMass.ConvertMassFrom_kg((double)mass, EstimatedMassUnits);

                if (IsEstimatedMassNull() || !NumberFormatParse.Equal(EstimatedMass, (double)mass))
                {
                    if (bBeginEndEdit) BeginEdit();    //row may be locked for editing in parent
                    EstimatedMass = (double)mass;
                    if (bBeginEndEdit) EndEdit();
                }
            }

            public double? ComputeMassEstimate(ProbeData dsModels)
            {
                if (IsModel_ModelCodeNull()) return null;
                if (IsModel_InternalDiameterNull()) return null;

                /* Model Base plus per diameter */
                ProbeData.ModelDataRow rwM = dsModels.ModelData.GetModel(Model_ModelCode);
                if (rwM == null) return null;

                double total = rwM.BaseMass_kg;
                total += (rwM.MassPermm_kg * Model_InternalDiameter);

                /* IsoValve on Flange not included - see below   */
                if (!IsModel_IsoValveNull() && IsModel_FlangeNull())
                {
                    ProbeData.IsoValveDataRow rwIso = dsModels.IsoValveData.GetIsoValve(Model_IsoValve);
                    if (rwIso != null)
                    {
                        if (rwIso.IsMass_kgNull()) return null;
                        total += rwIso.Mass_kg;
                    }
                }

                /* DP Connections               */
                if (!IsModel_DPConnectionNull())
                {
                    ProbeData.DPConnDataRow rwDPC = dsModels.DPConnData.GetDPConn(Model_DPConnection);
                    if (rwDPC != null)
                    {
                        if (rwDPC.IsMass_kgNull()) return null;
                        total += rwDPC.Mass_kg;
                    }
                }

                /* Process Flange and Standoffs   */
                if (!IsModel_FlangeNull())
                {
                    ProbeData.FlangeDataRow rwFlg = dsModels.FlangeData.GetFlange(Model_Flange);
                    if (rwFlg != null)
                    {
                        if (rwFlg.IsMass_kgNull()) return null;
                        total += rwFlg.Mass_kg;

                        /*IsoValve on Flange*/
                        if (!IsModel_IsoValveNull())
                        {
                            ProbeData.IsoValveDataRow rwIso = dsModels.IsoValveData.GetIsoValve(Model_IsoValve);
                            if (rwIso != null)
                            {
                                if (rwIso.IsRetractable())
                                {
                                    if (rwFlg.IsIsoValveMass_kgNull()) return null;
                                    total += rwFlg.IsoValveMass_kg;
                                }
                            }
                        }

                        if (!IsPipeSONull())
                        {
                            double nStandOffs = 0;
                            if (HasAccessory("FS") || HasAccessory("ES")) nStandOffs = 1;
                            else if (HasAccessory("FE")) nStandOffs = 3;
                            
                            if (nStandOffs > 0)
                            {
                                if (rwFlg.IsStandoffMass_kgNull()) return null;
                                total += (rwFlg.StandoffMass_kg * nStandOffs);
                            }
                        }
                    }
                }

                /* Accessories */
                FlowMeter.ProbePart.AccessoriesRow[] rws = GetAccessoriesRows();
                ProbeData.AccessoryDataRow rwA;
                foreach (FlowMeter.ProbePart.AccessoriesRow rwArow in rws)
                {
                    if (rwArow.RowState == System.Data.DataRowState.Deleted) continue;

                    rwA = dsModels.AccessoryData.GetAccessory(rwArow.AccessoryCode);
                    if (rwA != null)
                    {
                        if (rwA.IsMass_kgNull()) return null;
                        total += rwA.Mass_kg;
                    }
                }

                return total;
            }

            public void SetNewRow()
            {
                BeginEdit();
                PK = Guid.NewGuid();
                DisplayIndex = Table.DefaultView.Count + 1;
                EndEdit();
            }

            public void AddHSAccessory(ProbeData.AccessoryDataDataTable dt)
            {
                if (((ProbePart)tableProbePartNumber.DataSet).Accessories.GetAccessory(this, Orientation_Horizontal) != null) return;
                if (((ProbePart)tableProbePartNumber.DataSet).Accessories.GetAccessory(this, Orientation_Vertical) != null) return;

                ProbeData.AccessoryDataRow rwAccCode = dt.GetAccessory(Orientation_Horizontal);
                if (rwAccCode != null)
                {
                    ProbePart.AccessoriesRow nAccRw = ((ProbePart)tableProbePartNumber.DataSet).Accessories.NewAccessoriesRow();
                    nAccRw.SetNewRow(this, rwAccCode, dt);
                    ((ProbePart)tableProbePartNumber.DataSet).Accessories.AddAccessoriesRow(nAccRw);
                }
            }

            #region MoveUp MoveDown

            public void MoveUp()
            {
                foreach (ProbePart.ProbePartNumberRow rw1 in tableProbePartNumber)
                {
                    if (rw1.RowState == System.Data.DataRowState.Deleted) continue;

                    if (rw1.DisplayIndex == DisplayIndex - 1)
                    {
                        rw1.BeginEdit();
                        rw1.DisplayIndex++;
                        rw1.EndEdit();

                        BeginEdit();
                        DisplayIndex--;
                        EndEdit();
                        return;
                    }
                }
            }

            public void MoveDown()
            {
                foreach (ProbePart.ProbePartNumberRow rw1 in tableProbePartNumber)
                {
                    if (rw1.RowState == System.Data.DataRowState.Deleted) continue;

                    if (rw1.DisplayIndex == DisplayIndex + 1)
                    {
                        rw1.BeginEdit();
                        rw1.DisplayIndex--;
                        rw1.EndEdit();

                        BeginEdit();
                        DisplayIndex++;
                        EndEdit();
                        return;
                    }
                }
            }

            #endregion

            #region CheckConstraints()

            public ProbeConstraint CheckConstraints(
                ProbeData dsModels,
                CustomItems.UnitsPressure uP,
                CustomItems.UnitsDP uDP,
                CustomItems.UnitsTemperature uT,
                CustomItems.UnitsLength uL,
                CustomItems.Lookups dsLookups,
                List<string> errMsgs)
            {
                if (errMsgs != null) errMsgs.Clear();

                ProbeConstraint cG = ProbeConstraint.Empty;
                ProbeConstraint cM = ProbeConstraint.Empty;
                ProbeConstraint cMLp = ProbeConstraint.Empty;
                ProbeConstraint cCIso = ProbeConstraint.Empty;
                ProbeConstraint cCPp = ProbeConstraint.Empty;
                ProbeConstraint cCp = ProbeConstraint.Empty;
                ProbeConstraint cA = ProbeConstraint.Empty;
                ProbeConstraint cAG = ProbeConstraint.Empty;

                ProbeData.ModelDataRow rwM = null;
                if (!IsModel_ModelCodeNull()) rwM = dsModels.GetModel(Model_ModelCode);

                cG = CheckConstraints_General(rwM, errMsgs);
                if (rwM != null)
                    cM = CheckConstraints_Model(rwM, uP, uDP, uT, uL, dsLookups, errMsgs);

                if (!IsModel_ProbeMaterialNull())
                    cMLp = CheckConstraints_ProbeMaterial(dsModels.MaterialData, errMsgs);

                if (!IsModel_IsoValveNull())
                    cCIso = CheckConstraints_IsoValve(dsModels.IsoValveData.GetIsoValve(Model_IsoValve), uT, errMsgs);

                if (!IsModel_PipeMaterialNull())
                    cCPp = CheckConstraints_PipeFittingMaterial(dsModels.MaterialData, errMsgs);

                if (!IsModel_DPConnectionNull())
                    cCp = CheckConstraints_DPConn(dsModels.DPConnData.GetDPConn(Model_DPConnection), errMsgs);

                List<FlowMeter.ProbePart.AccessoriesRow> rws =
                    GetAccessoriesRowsInOrder(AccessoryGroupNumber.All, dsModels.AccessoryData);

                /* Groups first, dependent or independent remove or add default accessories*/
                foreach (ProbeData.AccessoryGroupRow rwG in dsModels.AccessoryGroup)
                    cAG |= CheckConstraints_AccessoryGroup(rwG, rws, errMsgs);

                /* Remaining individual accessories*/
                ProbeData.AccessoryDataRow rwA;
                foreach (FlowMeter.ProbePart.AccessoriesRow rw in rws)
                {
                    if (rw.RowState == System.Data.DataRowState.Deleted) continue;

                    rwA = dsModels.AccessoryData.GetAccessory(rw.AccessoryCode);
                    if (rwA != null)
                        cA |= CheckConstraints_Accessory(rwA, AccessoryGroupNumber.All, ((ProbePart)tableProbePartNumber.DataSet).Accessories, errMsgs);
                }

                return cG | cM | cMLp | cCIso | cCPp | cCp | cA | cAG;
            }

            private ProbeConstraint CheckConstraints_General(
                ProbeData.ModelDataRow rwM,
                List<string> errMsgs)
            {
                ProbeConstraint cM = ProbeConstraint.Empty;

                if (!IsCriticalVLNull() && !IsCriticalVHNull() && !IsNormalVNull() &&
                    NormalV >= CriticalVL && NormalV <= CriticalVH)
                {
                    cM |= ProbeConstraint.General_NormalVInCriticalLimits;
                    if (errMsgs != null)
                        errMsgs.Add(string.Format(Resources.Constraint_NormalVInCritical, NormalV, CriticalVL, CriticalVH, VelocityOutputUnits));
                }

                if (IsModel_ProbeMaterialNull())
                {
                    cM |= ProbeConstraint.General_ProbeMtlRequired;
                    if (errMsgs != null) errMsgs.Add(Resources.Constraint_ProbeMaterial);
                }

                if (IsModel_IsoValveNull())
                {
                    cM |= ProbeConstraint.General_IsoValveRequired;
                    if (errMsgs != null) errMsgs.Add(Resources.Constraint_IsoValveReqd);
                }

                if (IsModel_PipeMaterialNull())
                {
                    cM |= ProbeConstraint.General_PipeFittingsMtlRequired;
                    if (errMsgs != null) errMsgs.Add(Resources.Constraint_PipeFittingsMaterial);
                }

                if (IsModel_DPConnectionNull())
                {
                    cM |= ProbeConstraint.General_DPConnRequired;
                    if (errMsgs != null) errMsgs.Add(Resources.Constraint_DPConnReqd);
                }

                /* Flange */
                if (rwM != null)
                {
                    if (rwM.ModelHasFlange())
                    {
                        if (IsModel_FlangeNull())
                        {
                            cM |= ProbeConstraint.ModelNo_RequiresFlange;
                            if (errMsgs != null) errMsgs.Add(string.Format(Resources.Constraint_FlangeRequired, rwM.Model));
                        }
                        else
                        {
                            if (!rwM.AreModelAndFlangeCompatible(Model_Flange))
                            {
                                cM |= ProbeConstraint.Flange_NoCompatibleWithModel;
                                if (errMsgs != null) errMsgs.Add(string.Format(Resources.Constraint_FlangeModelIncompatible, Model_Flange, rwM.Model));
                            }
                        }
                    }
                    else
                    {
                        if (!IsModel_FlangeNull())
                        {
                            BeginEdit();
                            SetModel_FlangeNull();
                            EndEdit();
                        }
                    }
                }

                return cM;
            }

            #endregion
        }
        #endregion
    }
}
