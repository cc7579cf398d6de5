#pragma warning disable CS0108

namespace TypedDataSets
{
    /// <summary>
    /// Represents a strongly typed in-memory cache of data.
    /// </summary>
    public partial class AnchorDataSet : global::System.Data.DataSet
    {
        /// <summary>
        /// Represents strongly named DataRow class.
        /// </summary>
        public partial class AnchorRow7 : global::System.Data.DataRow
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public double Measure014 {
                get {
                    try {
                        return ((double)(this[this.anchorTable.ctrlInnerDiameterColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'dnY ctrlInnerDiameter\' column value is of an unsupported type.", e);
                    }
                }
                set {
                    this[this.anchorTable.ctrlInnerDiameterColumn] = value;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public double Measure02 {
                get {
                    try {
                        return ((double)(this[this.anchorTable.ctrlOuterDiameterColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'cBx120g0VXbD1LJS58s ctrlOuterDiameter\' column value is of an unsupported type.", e);
                    }
                }
                set {
                    this[this.anchorTable.ctrlOuterDiameterColumn] = value;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public double Measure034 {
                get {
                    try {
                        return ((double)(this[this.anchorTable.ctrlWallThinknessColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'kOq9M1FSCmiNkq0t7HY ctrlWallThinkness\' column value is of an unsupported type.", e);
                    }
                }
                set {
                    this[this.anchorTable.ctrlWallThinknessColumn] = value;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public double Measure04 {
                get {
                    try {
                        return ((double)(this[this.anchorTable.ctrlFillingPostionUpColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'lP90tldguYtWjBS34F6 ctrlFillingPostionUp\' column value is of an unsupported type.", e);
                    }
                }
                set {
                    this[this.anchorTable.ctrlFillingPostionUpColumn] = value;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public double Measure05 {
                get {
                    try {
                        return ((double)(this[this.anchorTable.ctrlFillingPostionDownColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'9I3pNPWGZvlxMp6f2EZ ctrlFillingPostionDown\' column value is of an unsupported type.", e);
                    }
                }
                set {
                    this[this.anchorTable.ctrlFillingPostionDownColumn] = value;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public double Measure062 {
                get {
                    try {
                        return ((double)(this[this.anchorTable.ctrlFillingInclinationSensitivityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'6L3Oo ctrlFillingInclinationSensitivity\' column value is of an unsupported type.", e);
                    }
                }
                set {
                    this[this.anchorTable.ctrlFillingInclinationSensitivityColumn] = value;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public double Measure072 {
                get {
                    try {
                        return ((double)(this[this.anchorTable.julierInnerDiameterColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'qUi6vsj8mExa20sw julierInnerDiameter\' column value is of an unsupported type.", e);
                    }
                }
                set {
                    this[this.anchorTable.julierInnerDiameterColumn] = value;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public double Measure082 {
                get {
                    try {
                        return ((double)(this[this.anchorTable.julierOuterDiameterColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'befLT julierOuterDiameter\' column value is of an unsupported type.", e);
                    }
                }
                set {
                    this[this.anchorTable.julierOuterDiameterColumn] = value;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public double Measure092 {
                get {
                    try {
                        return ((double)(this[this.anchorTable.julierWallThinknessColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'kup9bhgt2XbLHp julierWallThinkness\' column value is of an unsupported type.", e);
                    }
                }
                set {
                    this[this.anchorTable.julierWallThinknessColumn] = value;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public double Measure103 {
                get {
                    try {
                        return ((double)(this[this.anchorTable.julierFillingPostionUpColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'iJLPAxJzey0issQ1 julierFillingPostionUp\' column value is of an unsupported type.", e);
                    }
                }
                set {
                    this[this.anchorTable.julierFillingPostionUpColumn] = value;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public double Measure112 {
                get {
                    try {
                        return ((double)(this[this.anchorTable.julierFillingPostionDownColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'Nsm9plDBAmSqPHB julierFillingPostionDown\' column value is of an unsupported type.", e);
                    }
                }
                set {
                    this[this.anchorTable.julierFillingPostionDownColumn] = value;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public double Measure12 {
                get {
                    try {
                        return ((double)(this[this.anchorTable.julierFillingInclinationSensitivityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'oQQYvdPOc julierFillingInclinationSensitivity\' column value is of an unsupported type.", e);
                    }
                }
                set {
                    this[this.anchorTable.julierFillingInclinationSensitivityColumn] = value;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public double Measure13 {
                get {
                    try {
                        return ((double)(this[this.anchorTable.goldPosXInsideColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'n3FbYXuzBk4Mo4iA goldPosXInside\' column value is of an unsupported type.", e);
                    }
                }
                set {
                    this[this.anchorTable.goldPosXInsideColumn] = value;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public double Measure14 {
                get {
                    try {
                        return ((double)(this[this.anchorTable.goldPosXOutsideColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'Zzv10KNv7HZgiV1 goldPosXOutside\' column value is of an unsupported type.", e);
                    }
                }
                set {
                    this[this.anchorTable.goldPosXOutsideColumn] = value;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public double Measure152 {
                get {
                    try {
                        return ((double)(this[this.anchorTable.goldPosYInsideColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'tLalBgWDZHWyv7ab goldPosYInside\' column value is of an unsupported type.", e);
                    }
                }
                set {
                    this[this.anchorTable.goldPosYInsideColumn] = value;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public double Measure163 {
                get {
                    try {
                        return ((double)(this[this.anchorTable.goldPosYOutsideColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'f5rbvUmYlI7xgWIu goldPosYOutside\' column value is of an unsupported type.", e);
                    }
                }
                set {
                    this[this.anchorTable.goldPosYOutsideColumn] = value;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public double Measure173 {
                get {
                    try {
                        return ((double)(this[this.anchorTable.goldWallThinknessColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'eovkqyCNvalsFRQt6Lt goldWallThinkness\' column value is of an unsupported type.", e);
                    }
                }
                set {
                    this[this.anchorTable.goldWallThinknessColumn] = value;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public double Measure182 {
                get {
                    try {
                        return ((double)(this[this.anchorTable.goldFillingPostionUpColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'jIguu8ELtUf9Qa3 goldFillingPostionUp\' column value is of an unsupported type.", e);
                    }
                }
                set {
                    this[this.anchorTable.goldFillingPostionUpColumn] = value;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public double Measure19 {
                get {
                    try {
                        return ((double)(this[this.anchorTable.goldFillingPostionDownColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'Sb9qCoYgeCvJeG0j7r goldFillingPostionDown\' column value is of an unsupported type.", e);
                    }
                }
                set {
                    this[this.anchorTable.goldFillingPostionDownColumn] = value;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public double Measure204 {
                get {
                    try {
                        return ((double)(this[this.anchorTable.goldFillingInclinationSensitivityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'Zxk7OJSHttS27C goldFillingInclinationSensitivity\' column value is of an unsupported type.", e);
                    }
                }
                set {
                    this[this.anchorTable.goldFillingInclinationSensitivityColumn] = value;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public double Measure213 {
                get {
                    try {
                        return ((double)(this[this.anchorTable.roofRoofThinknessColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'RqliYxEDweEahaBU roofRoofThinkness\' column value is of an unsupported type.", e);
                    }
                }
                set {
                    this[this.anchorTable.roofRoofThinknessColumn] = value;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public double Measure22 {
                get {
                    try {
                        return ((double)(this[this.anchorTable.roofRoofInclinationFrontColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'bDSTeXECwLkjVwqf roofRoofInclinationFront\' column value is of an unsupported type.", e);
                    }
                }
                set {
                    this[this.anchorTable.roofRoofInclinationFrontColumn] = value;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public double Measure232 {
                get {
                    try {
                        return ((double)(this[this.anchorTable.roofRoofInclinationBackColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'2tdIk4w4ajeVrmVC roofRoofInclinationBack\' column value is of an unsupported type.", e);
                    }
                }
                set {
                    this[this.anchorTable.roofRoofInclinationBackColumn] = value;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public double Measure243 {
                get {
                    try {
                        return ((double)(this[this.anchorTable.roofRoofXColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'TocX0OPGL0odOXWFE roofRoofX\' column value is of an unsupported type.", e);
                    }
                }
                set {
                    this[this.anchorTable.roofRoofXColumn] = value;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public double Measure252 {
                get {
                    try {
                        return ((double)(this[this.anchorTable.roofRoofYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'XwmQIXMgTDmcxEg roofRoofY\' column value is of an unsupported type.", e);
                    }
                }
                set {
                    this[this.anchorTable.roofRoofYColumn] = value;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public double Measure262 {
                get {
                    try {
                        return ((double)(this[this.anchorTable.roofPipePosZColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'h7RwM8NpspbLY2NmiuC roofPipePosZ\' column value is of an unsupported type.", e);
                    }
                }
                set {
                    this[this.anchorTable.roofPipePosZColumn] = value;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public double Measure272 {
                get {
                    try {
                        return ((double)(this[this.anchorTable.roofPipeInclinationSensitivityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'vQGh6q7Ai2Fhh6K roofPipeInclinationSensitivity\' column value is of an unsupported type.", e);
                    }
                }
                set {
                    this[this.anchorTable.roofPipeInclinationSensitivityColumn] = value;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public double Measure282 {
                get {
                    try {
                        return ((double)(this[this.anchorTable.roofPipeDiameterColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'eLMRcDGIYhTryLl roofPipeDiameter\' column value is of an unsupported type.", e);
                    }
                }
                set {
                    this[this.anchorTable.roofPipeDiameterColumn] = value;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public double Measure292 {
                get {
                    try {
                        return ((double)(this[this.anchorTable.roofWallThinknessColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'JIAyZXsTEez0a7 roofWallThinkness\' column value is of an unsupported type.", e);
                    }
                }
                set {
                    this[this.anchorTable.roofWallThinknessColumn] = value;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public double Measure30 {
                get {
                    try {
                        return ((double)(this[this.anchorTable.roofWallXColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'NndU8Ry9uxwMvwY roofWallX\' column value is of an unsupported type.", e);
                    }
                }
                set {
                    this[this.anchorTable.roofWallXColumn] = value;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public double Measure312 {
                get {
                    try {
                        return ((double)(this[this.anchorTable.roofWallYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'fogtB6I5xNmY81 roofWallY\' column value is of an unsupported type.", e);
                    }
                }
                set {
                    this[this.anchorTable.roofWallYColumn] = value;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public double Measure322 {
                get {
                    try {
                        return ((double)(this[this.anchorTable.roofWallPipePosZColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'xAKmL7AXKXyx7u roofWallPipePosZ\' column value is of an unsupported type.", e);
                    }
                }
                set {
                    this[this.anchorTable.roofWallPipePosZColumn] = value;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public double Measure33 {
                get {
                    try {
                        return ((double)(this[this.anchorTable.roofWallInclinationSensitivityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'Kp8OCtLlL0vXOslQ roofWallInclinationSensitivity\' column value is of an unsupported type.", e);
                    }
                }
                set {
                    this[this.anchorTable.roofWallInclinationSensitivityColumn] = value;
                }
            }
        }
    }
}
#pragma warning restore CS0108
