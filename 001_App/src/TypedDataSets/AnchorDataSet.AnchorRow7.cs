namespace TypedDataSets {

    // The table of AnchorRow7 (the gauge set-up values of AnchorDataSet.8.Designer.cs), which stands
    // nowhere else, in the generated form of its neighbours.
    public partial class AnchorDataSet {

        public partial class AnchorDataTable5 : global::System.Data.TypedTableBase<AnchorRow7> {
            private global::System.Data.DataColumn columnctrlInnerDiameter;
            private global::System.Data.DataColumn columnctrlOuterDiameter;
            private global::System.Data.DataColumn columnctrlWallThinkness;
            private global::System.Data.DataColumn columnctrlFillingPostionUp;
            private global::System.Data.DataColumn columnctrlFillingPostionDown;
            private global::System.Data.DataColumn columnctrlFillingInclinationSensitivity;
            private global::System.Data.DataColumn columnjulierInnerDiameter;
            private global::System.Data.DataColumn columnjulierOuterDiameter;
            private global::System.Data.DataColumn columnjulierWallThinkness;
            private global::System.Data.DataColumn columnjulierFillingPostionUp;
            private global::System.Data.DataColumn columnjulierFillingPostionDown;
            private global::System.Data.DataColumn columnjulierFillingInclinationSensitivity;
            private global::System.Data.DataColumn columngoldPosXInside;
            private global::System.Data.DataColumn columngoldPosXOutside;
            private global::System.Data.DataColumn columngoldPosYInside;
            private global::System.Data.DataColumn columngoldPosYOutside;
            private global::System.Data.DataColumn columngoldWallThinkness;
            private global::System.Data.DataColumn columngoldFillingPostionUp;
            private global::System.Data.DataColumn columngoldFillingPostionDown;
            private global::System.Data.DataColumn columngoldFillingInclinationSensitivity;
            private global::System.Data.DataColumn columnroofRoofThinkness;
            private global::System.Data.DataColumn columnroofRoofInclinationFront;
            private global::System.Data.DataColumn columnroofRoofInclinationBack;
            private global::System.Data.DataColumn columnroofRoofX;
            private global::System.Data.DataColumn columnroofRoofY;
            private global::System.Data.DataColumn columnroofPipePosZ;
            private global::System.Data.DataColumn columnroofPipeInclinationSensitivity;
            private global::System.Data.DataColumn columnroofPipeDiameter;
            private global::System.Data.DataColumn columnroofWallThinkness;
            private global::System.Data.DataColumn columnroofWallX;
            private global::System.Data.DataColumn columnroofWallY;
            private global::System.Data.DataColumn columnroofWallPipePosZ;
            private global::System.Data.DataColumn columnroofWallInclinationSensitivity;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public AnchorDataTable5() {
                this.TableName = "AnchorDataTable5";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public global::System.Data.DataColumn ctrlInnerDiameterColumn {
                get {
                    return this.columnctrlInnerDiameter;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public global::System.Data.DataColumn ctrlOuterDiameterColumn {
                get {
                    return this.columnctrlOuterDiameter;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public global::System.Data.DataColumn ctrlWallThinknessColumn {
                get {
                    return this.columnctrlWallThinkness;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public global::System.Data.DataColumn ctrlFillingPostionUpColumn {
                get {
                    return this.columnctrlFillingPostionUp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public global::System.Data.DataColumn ctrlFillingPostionDownColumn {
                get {
                    return this.columnctrlFillingPostionDown;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public global::System.Data.DataColumn ctrlFillingInclinationSensitivityColumn {
                get {
                    return this.columnctrlFillingInclinationSensitivity;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public global::System.Data.DataColumn julierInnerDiameterColumn {
                get {
                    return this.columnjulierInnerDiameter;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public global::System.Data.DataColumn julierOuterDiameterColumn {
                get {
                    return this.columnjulierOuterDiameter;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public global::System.Data.DataColumn julierWallThinknessColumn {
                get {
                    return this.columnjulierWallThinkness;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public global::System.Data.DataColumn julierFillingPostionUpColumn {
                get {
                    return this.columnjulierFillingPostionUp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public global::System.Data.DataColumn julierFillingPostionDownColumn {
                get {
                    return this.columnjulierFillingPostionDown;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public global::System.Data.DataColumn julierFillingInclinationSensitivityColumn {
                get {
                    return this.columnjulierFillingInclinationSensitivity;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public global::System.Data.DataColumn goldPosXInsideColumn {
                get {
                    return this.columngoldPosXInside;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public global::System.Data.DataColumn goldPosXOutsideColumn {
                get {
                    return this.columngoldPosXOutside;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public global::System.Data.DataColumn goldPosYInsideColumn {
                get {
                    return this.columngoldPosYInside;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public global::System.Data.DataColumn goldPosYOutsideColumn {
                get {
                    return this.columngoldPosYOutside;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public global::System.Data.DataColumn goldWallThinknessColumn {
                get {
                    return this.columngoldWallThinkness;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public global::System.Data.DataColumn goldFillingPostionUpColumn {
                get {
                    return this.columngoldFillingPostionUp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public global::System.Data.DataColumn goldFillingPostionDownColumn {
                get {
                    return this.columngoldFillingPostionDown;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public global::System.Data.DataColumn goldFillingInclinationSensitivityColumn {
                get {
                    return this.columngoldFillingInclinationSensitivity;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public global::System.Data.DataColumn roofRoofThinknessColumn {
                get {
                    return this.columnroofRoofThinkness;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public global::System.Data.DataColumn roofRoofInclinationFrontColumn {
                get {
                    return this.columnroofRoofInclinationFront;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public global::System.Data.DataColumn roofRoofInclinationBackColumn {
                get {
                    return this.columnroofRoofInclinationBack;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public global::System.Data.DataColumn roofRoofXColumn {
                get {
                    return this.columnroofRoofX;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public global::System.Data.DataColumn roofRoofYColumn {
                get {
                    return this.columnroofRoofY;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public global::System.Data.DataColumn roofPipePosZColumn {
                get {
                    return this.columnroofPipePosZ;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public global::System.Data.DataColumn roofPipeInclinationSensitivityColumn {
                get {
                    return this.columnroofPipeInclinationSensitivity;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public global::System.Data.DataColumn roofPipeDiameterColumn {
                get {
                    return this.columnroofPipeDiameter;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public global::System.Data.DataColumn roofWallThinknessColumn {
                get {
                    return this.columnroofWallThinkness;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public global::System.Data.DataColumn roofWallXColumn {
                get {
                    return this.columnroofWallX;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public global::System.Data.DataColumn roofWallYColumn {
                get {
                    return this.columnroofWallY;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public global::System.Data.DataColumn roofWallPipePosZColumn {
                get {
                    return this.columnroofWallPipePosZ;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public global::System.Data.DataColumn roofWallInclinationSensitivityColumn {
                get {
                    return this.columnroofWallInclinationSensitivity;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public AnchorRow7 this[int index] {
                get {
                    return ((AnchorRow7)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public AnchorRow7 NewAnchorRow7() {
                return ((AnchorRow7)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new AnchorRow7(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(AnchorRow7);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            private void InitClass() {
                this.columnctrlInnerDiameter = new global::System.Data.DataColumn("ctrlInnerDiameter", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnctrlInnerDiameter);
                this.columnctrlOuterDiameter = new global::System.Data.DataColumn("ctrlOuterDiameter", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnctrlOuterDiameter);
                this.columnctrlWallThinkness = new global::System.Data.DataColumn("ctrlWallThinkness", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnctrlWallThinkness);
                this.columnctrlFillingPostionUp = new global::System.Data.DataColumn("ctrlFillingPostionUp", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnctrlFillingPostionUp);
                this.columnctrlFillingPostionDown = new global::System.Data.DataColumn("ctrlFillingPostionDown", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnctrlFillingPostionDown);
                this.columnctrlFillingInclinationSensitivity = new global::System.Data.DataColumn("ctrlFillingInclinationSensitivity", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnctrlFillingInclinationSensitivity);
                this.columnjulierInnerDiameter = new global::System.Data.DataColumn("julierInnerDiameter", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnjulierInnerDiameter);
                this.columnjulierOuterDiameter = new global::System.Data.DataColumn("julierOuterDiameter", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnjulierOuterDiameter);
                this.columnjulierWallThinkness = new global::System.Data.DataColumn("julierWallThinkness", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnjulierWallThinkness);
                this.columnjulierFillingPostionUp = new global::System.Data.DataColumn("julierFillingPostionUp", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnjulierFillingPostionUp);
                this.columnjulierFillingPostionDown = new global::System.Data.DataColumn("julierFillingPostionDown", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnjulierFillingPostionDown);
                this.columnjulierFillingInclinationSensitivity = new global::System.Data.DataColumn("julierFillingInclinationSensitivity", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnjulierFillingInclinationSensitivity);
                this.columngoldPosXInside = new global::System.Data.DataColumn("goldPosXInside", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columngoldPosXInside);
                this.columngoldPosXOutside = new global::System.Data.DataColumn("goldPosXOutside", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columngoldPosXOutside);
                this.columngoldPosYInside = new global::System.Data.DataColumn("goldPosYInside", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columngoldPosYInside);
                this.columngoldPosYOutside = new global::System.Data.DataColumn("goldPosYOutside", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columngoldPosYOutside);
                this.columngoldWallThinkness = new global::System.Data.DataColumn("goldWallThinkness", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columngoldWallThinkness);
                this.columngoldFillingPostionUp = new global::System.Data.DataColumn("goldFillingPostionUp", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columngoldFillingPostionUp);
                this.columngoldFillingPostionDown = new global::System.Data.DataColumn("goldFillingPostionDown", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columngoldFillingPostionDown);
                this.columngoldFillingInclinationSensitivity = new global::System.Data.DataColumn("goldFillingInclinationSensitivity", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columngoldFillingInclinationSensitivity);
                this.columnroofRoofThinkness = new global::System.Data.DataColumn("roofRoofThinkness", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnroofRoofThinkness);
                this.columnroofRoofInclinationFront = new global::System.Data.DataColumn("roofRoofInclinationFront", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnroofRoofInclinationFront);
                this.columnroofRoofInclinationBack = new global::System.Data.DataColumn("roofRoofInclinationBack", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnroofRoofInclinationBack);
                this.columnroofRoofX = new global::System.Data.DataColumn("roofRoofX", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnroofRoofX);
                this.columnroofRoofY = new global::System.Data.DataColumn("roofRoofY", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnroofRoofY);
                this.columnroofPipePosZ = new global::System.Data.DataColumn("roofPipePosZ", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnroofPipePosZ);
                this.columnroofPipeInclinationSensitivity = new global::System.Data.DataColumn("roofPipeInclinationSensitivity", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnroofPipeInclinationSensitivity);
                this.columnroofPipeDiameter = new global::System.Data.DataColumn("roofPipeDiameter", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnroofPipeDiameter);
                this.columnroofWallThinkness = new global::System.Data.DataColumn("roofWallThinkness", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnroofWallThinkness);
                this.columnroofWallX = new global::System.Data.DataColumn("roofWallX", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnroofWallX);
                this.columnroofWallY = new global::System.Data.DataColumn("roofWallY", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnroofWallY);
                this.columnroofWallPipePosZ = new global::System.Data.DataColumn("roofWallPipePosZ", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnroofWallPipePosZ);
                this.columnroofWallInclinationSensitivity = new global::System.Data.DataColumn("roofWallInclinationSensitivity", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnroofWallInclinationSensitivity);
            }
        }

        public partial class AnchorRow7 {

            private AnchorDataTable5 anchorTable;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            internal AnchorRow7(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.anchorTable = ((AnchorDataTable5)(this.Table));
            }
        }
    }
}
