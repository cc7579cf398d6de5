using System;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using Xunit;

namespace Tests
{
    public class AnchorDesignTests
    {
        // The main window sets one of three design codes on the project (MainForm.3, OnFormLoad) and hands the
        // project to the designer; each code must reach one of the designer's calculation paths.
        [Fact]
        public void DesignerTakesEveryDesignCodeTheMainWindowSets()
        {
            var localizer = ScreenTests.Localizer();
            foreach (var code in new[] { Design2.DesignMethod2.ACI, Design2.DesignMethod2.Stahl_IS, Design2.DesignMethod2.CSA })
            {
                var designer = new AnchorDesigners.AnchorDesigner(new Records3.ProductRecord { DesignMethod = code }, localizer);
                Assert.False(designer.IsSatisfied);
            }
        }

        // Samples of 30, 20 and 50 mm that all fit the conditions: the smallest depth is the answer.
        [Fact]
        public void MinimumDepthIsTheSmallestMatchingSample()
        {
            var samples = new App.Drilling.Queries.DrillSampleCollection();
            foreach (var depth in new[] { 30.0, 20.0, 50.0 })
                samples.Add(new App.Drilling.DrillSample(depth, null, null, null, null, null, null, null, null));
            samples.FindMinimumDepth(out double minDepth, LoadModel.ConcreteStateKind.Cracked,
                VXv8vCqlsfRJti9ZMQP.DrillingMethod.Hammer, WbyuoTqa0tKM4YM3Kd4.ApplicationRange.Dry, 20);
            Assert.Equal(20.0, minDepth);
        }

        // Two anchors on a plate turned by 90 degrees, the top hole slotted: the slotted hole is the upper anchor.
        [Fact]
        public void TopSlottedHoleOfTwoTurnedAnchorsIsTheUpperAnchor()
        {
            var model = new Records3.ProductRecord();
            model.AnchorplateShape = PlateShape.AnchorplateShape.Rectangular;
            model.AnchorplateHolePattern = HolePatternEnum.HolePatternKind.HolePattern2;
            model.Rotation = global::RotationAngle.RotationAngle.deg90;
            model.Spacings = SparseSampling.SparseSample.CreateSlots0And1And5And6(100, 0, 80, 0);
            model.SlottedHoleType = uxmXGAqnwGj1YNahIkC.SlottedHoleKind.TopAnchor;
            model.SlottedHoleFactor = 3;
            Assert.Equal(2, model.AnchorCount);
            int slotted = model.SlottedHoleSize[0].Y == 3 ? 0 : 1;
            Assert.Equal(3, model.SlottedHoleSize[slotted].Y);
            Assert.True(model.AnchorPositions[slotted].GetY() > model.AnchorPositions[1 - slotted].GetY());
        }

        // A calculator's nested state with its arrays made, the plate centroid at (50, 50) and the named parts set.
        static object CreateState(Type calculator, params object[] namesAndValues)
        {
            Type stateType = calculator.GetNestedType("AnchorState", BindingFlags.NonPublic);
            object state = Activator.CreateInstance(stateType);
            foreach (FieldInfo field in stateType.GetFields())
            {
                if (field.FieldType == typeof(double[])) field.SetValue(state, new double[9]);
                if (field.FieldType == typeof(int[])) field.SetValue(state, new int[9]);
                if (field.FieldType == typeof(bool[])) field.SetValue(state, new bool[9]);
                if (field.FieldType == typeof(double[][])) field.SetValue(state, new[] { new double[9], new double[9], new double[9], new double[9] });
            }
            for (int i = 0; i < namesAndValues.Length; i += 2)
                stateType.GetField((string)namesAndValues[i]).SetValue(state, namesAndValues[i + 1]);
            stateType.GetField("XSchwerpunktAnkerplatte").SetValue(state, 50.0);
            stateType.GetField("YSchwerpunktAnkerplatte").SetValue(state, 50.0);
            return state;
        }

        // Four anchors at the corners of a 100 mm square share a shear of 10 (2.5 each) and all carry tension,
        // so the steel shear check takes the bending branch; the bending resistance is capped at the shear
        // resistance of 20. Two of the four anchors are taken to carry the shear, so the utilisation is
        // 2.5 / (2 x 20 / 4) = 0.25.
        [Fact]
        public void LeverArmSteelShearKeepsTheGoverningAnchorForTheTwoAnchorRule()
        {
            var inputs = new SimulationModels.SimulationInputs { CountA = 4, RealValue70 = 90, bkZn9IVxc = 10, RealValue54 = 100, RealValue24 = 1, uJshJqGbFI = 20, RealValue25 = 1, RealValue26 = 1 };
            var solver = new SolverData.SolverState { FlagOne = true, RealValue29 = 1, RealValue12 = 1000, RealValue10 = 10 };
            var buffers = new TraceData.WorkspaceBuffers { FlagE = true, RealValue03 = 50, RealValue04 = 50 };
            double[] x = { 0, 100, 0, 100 }, y = { 0, 0, 100, 100 };
            for (int i = 0; i < 4; i++)
            {
                solver.Vector02[i] = x[i];
                solver.Vector03[i] = y[i];
                inputs.Vector04[i] = 1;
            }
            object state = CreateState(typeof(AnchorGroupLoads.AnchorCalculation2), "BaseInput", inputs, "SecondaryInput", solver,
                "ExtendedInput", buffers, "Parent", new AnchorGroupLoads.AnchorCalculation2());
            typeof(AnchorGroupLoads.AnchorCalculation2).GetMethod("CalculateAnchorLoads2", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new[] { state });
            Assert.Equal(20, solver.RealValue11, 9);
            Assert.Equal(0.25, solver.Vector05[7], 9);
        }

        // The same four tensioned anchors on the basic path's bending branch. No shear reaches the anchors
        // there, so the bending check finds nothing; the steel shear utilisation is 0, not the group
        // utilisation 0 / 0 taken before the branch.
        [Fact]
        public void BasicLeverArmSteelShearStartsTheBendingCheckFromZero()
        {
            var model = new Analysis.Model.StructuralModel { NodeCount = 4, ShearStrainLimit = 100, SteelArea = 1, ConcreteArea = 1, ShearArea = 1 };
            var section = new Analysis.Section.SectionProperties { SectionIsCracked = true, SectionCover = 1, SectionPerimeter = 1000, SectionIsSymmetric = 10 };
            var workspace = new Analysis.Workspace.AnalysisWorkspace { ScaleFactor = 50, ModelMaterial = 50 };
            double[] x = { 0, 100, 0, 100 }, y = { 0, 0, 100, 100 };
            for (int i = 0; i < 4; i++)
            {
                section.SectionStrains[i] = x[i];
                section.SectionStresses[i] = y[i];
                model.StepStrains[i] = 1;
            }
            object state = CreateState(typeof(AnchorDesign.AnchorCalculator), "GeneralInput", model, "LoadInput", section,
                "ExtendedInput", workspace, "ParentCalculator", new AnchorDesign.AnchorCalculator());
            typeof(AnchorDesign.AnchorCalculator).GetMethod("DesignAnchorPlate", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new[] { state });
            Assert.Equal(0, section.SectionNodeList[7], 9);
        }

        // An anchor without an exposure curve whose cracked indexes run from 1 to 2 over 100 to 200 mm: at a
        // 150 mm member the values are not blended, so the moment is the one at 100 mm, as on the ETAG path.
        [Fact]
        public void EurocodeDesignReadsStepwiseExposureValuesWhenTheIndexesDiffer()
        {
            var anchor = new Analysis.FireProtectedElement(1, "", 0);
            anchor.AddRecord("", 80, 80, "", 0, true, false);
            anchor.SetSectionData(new Reporting.Models.ReportRecord());
            anchor.SetPrimaryExposure(new Pricing.OptionPricer { RangeStart = 100, RangeEnd = 200, IndexAStart = 1, IndexAEnd = 2, ValueEStart = 10, ValueEEnd = 20, Candidates = new Selection.CandidateList() });
            var designer = new AnchorDesigners.AnchorDesigner(new Records3.ProductRecord { DesignMethod = Design2.DesignMethod2.Eurocode, ConcreteState = LoadModel.ConcreteStateKind.Cracked, ConcreteThickness = 150 }, ScreenTests.Localizer());
            typeof(AnchorDesigners.AnchorDesigner).GetMethod("PrepareBasicDesign", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(designer, new object[] { anchor, 1L });
            Assert.Equal(10, designer.Output.ModalMoment, 9);
        }

        // An anchor whose exposure sets no edge distance takes its section's size as the least edge distance.
        [Fact]
        public void MinimumEdgeDistanceFallsBackToTheSectionSize()
        {
            var anchor = new Analysis.FireProtectedElement(1, "", 0);
            var section = new Reporting.Models.ReportRecord();
            section.SetScale(12);
            anchor.SetSectionData(section);
            Assert.Equal(12, anchor.GetMinimumLimit());
        }

        // A load row of the catalogue with only its short-term temperature set adds the interval 40 / -273.
        [Fact]
        public void LoadRowWithOneTemperatureAddsItsInterval()
        {
            var anchor = new Analysis.FireProtectedElement(1, "", 0);
            anchor.SetSectionData(new Reporting.Models.ReportRecord());
            anchor.SetPrimaryExposure(new Pricing.OptionPricer { Schedule = new Schedules.ScheduleList(), Candidates = new Selection.CandidateList() });
            var row = new TypedDataSets.AnchorDataSet.ChildTableE().NewRow() as TypedDataSets.AnchorDataSet.NoteRow;
            row.Rank = 40;
            row.Sequence = 0;
            typeof(AnchorDesignBuilders.AnchorDesignBuilder).GetMethod("ApplyTauValues", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { anchor, row });
            Assert.Equal(40 - 273 * 65536, Assert.Single(anchor.GetPrimaryExposure().Schedule).Id);
        }

        // The report's rich texts: a subscript or superscript run takes that position, and each setter turns on
        // the format it names.
        [Fact]
        public void ReportTextRunsTakeTheFormatTheirSetterNames()
        {
            var sub = new RichTextExport.RtfDocumentBuilder().AddSubscriptRun("2");
            var sup = new RichTextBuilder.DocumentBuilder().AddSuperscript("3");
            Assert.True(sub.Subscript && !sub.Bold && sup.Superscript && !sup.Italic);
            Assert.True(sub.SetBold().Bold && sub.Subscript && sup.SetItalic().Italic && sup.Superscript);
            Assert.True(sub.SetSuperscript().Superscript && !sub.Subscript && sup.SetSubscript().Subscript && !sup.Superscript);
        }

        // A report builder with no load case has no governing case, so it lists no anchor rows.
        [Fact]
        public void SummariesAreEmptyWithoutAGoverningCase()
        {
            Assert.Empty(new ReportBuilders.ReportBuilder(null).GetSummaries());
        }

        // A project written by the binary formatter, with a picture and a section, is read back
        // through the binder the profile file loads with; a file holding another type is refused.
        // The anchor, size and material parts are not marked serializable here, so they are left
        // empty and the writer skips their types.
        [Fact]
        public void ProfileBinderReadsASavedProjectAndRefusesOtherTypes()
        {
            var record = new Records3.ProductRecord { DesignMethod = Design2.DesignMethod2.CSA, Picture = new System.Drawing.Bitmap(2, 2), Profil = new RectangleGeometry.RectangleSection("R", 100, 10, 0, 0, null) };
            var skipped = new[] { typeof(NamedModels.NamedItem), typeof(Charting.ChartSeries), typeof(Collections.RecordList) };
            var skip = new SurrogateSelector();
            foreach (var type in skipped)
                skip.AddSurrogate(type, new StreamingContext(StreamingContextStates.All), new SkippedPart());
            foreach (var field in typeof(AnchorDesign8.AnchorPlateDesign).GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
                if (System.Array.IndexOf(skipped, field.FieldType) >= 0)
                    field.SetValue(record, null);
            var saved = new MemoryStream();
            new BinaryFormatter { SurrogateSelector = skip }.Serialize(saved, record);
            var other = new MemoryStream();
            new BinaryFormatter().Serialize(other, new FileInfo("other.txt"));
            var binderType = typeof(ProfileValidation.ProfileFile).GetNestedType("ProfileBinder", BindingFlags.NonPublic);
            var reader = new BinaryFormatter { Binder = (SerializationBinder)System.Activator.CreateInstance(binderType) };
            saved.Position = 0;
            var loaded = (Records3.ProductRecord)reader.Deserialize(saved);
            Assert.Equal(Design2.DesignMethod2.CSA, loaded.DesignMethod);
            Assert.Equal(2, loaded.Picture.Width);
            Assert.IsType<RectangleGeometry.RectangleSection>(loaded.Profil);
            other.Position = 0;
            Assert.Throws<SerializationException>(() => reader.Deserialize(other));
        }

        class SkippedPart : ISerializationSurrogate
        {
            public void GetObjectData(object obj, SerializationInfo info, StreamingContext context) { }
            public object SetObjectData(object obj, SerializationInfo info, StreamingContext context, ISurrogateSelector selector) { return null; }
        }
    }
}
