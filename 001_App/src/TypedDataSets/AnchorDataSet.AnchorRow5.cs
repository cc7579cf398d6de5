namespace TypedDataSets {
    using System;
    using System.CodeDom.Compiler;
    using System.Data;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    public partial class AnchorDataSet : DataSet {
        #region Row class
        public partial class AnchorRow5 : DataRow {

            [DebuggerNonUserCode, GeneratedCode("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public long FirstLong {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get {
                    try {
                        return ((long)(this[this.columnIndexes.hzs]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Resources2.StringTable.DecodeString(772106), e);
                    }
                }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set {
                    this[this.columnIndexes.hzs] = value;
                }
            }

            [DebuggerNonUserCode, GeneratedCode("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public int SecondInt {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get {
                    try {
                        return ((int)(this[this.columnIndexes.hzt]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Resources2.StringTable.DecodeString(772242), e);
                    }
                }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set {
                    this[this.columnIndexes.hzt] = value;
                }
            }

            [DebuggerNonUserCode, GeneratedCode("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public bool FirstFlag {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get {
                    return ((bool)(this[this.columnIndexes.jKI1PG3FR]));
                }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set {
                    this[this.columnIndexes.jKI1PG3FR] = value;
                }
            }

            [DebuggerNonUserCode, GeneratedCode("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public bool SecondFlag {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get {
                    return ((bool)(this[this.columnIndexes.hzu]));
                }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set {
                    this[this.columnIndexes.hzu] = value;
                }
            }

            [DebuggerNonUserCode, GeneratedCode("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public long ThirdLong {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get {
                    try {
                        return ((long)(this[this.columnIndexes.ZBUQKiMv6]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Resources2.StringTable.DecodeString(772366), e);
                    }
                }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set {
                    this[this.columnIndexes.ZBUQKiMv6] = value;
                }
            }

            [DebuggerNonUserCode, GeneratedCode("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public bool ThirdFlag {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get {
                    return ((bool)(this[this.columnIndexes.SVYyBq0Qs]));
                }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set {
                    this[this.columnIndexes.SVYyBq0Qs] = value;
                }
            }

            [DebuggerNonUserCode, GeneratedCode("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public bool FourthFlag {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get {
                    return ((bool)(this[this.columnIndexes.vZQWsG4wm]));
                }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set {
                    this[this.columnIndexes.vZQWsG4wm] = value;
                }
            }

            [DebuggerNonUserCode, GeneratedCode("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public bool FifthFlag {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get {
                    return ((bool)(this[this.columnIndexes.HDCaJ9X1h]));
                }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set {
                    this[this.columnIndexes.HDCaJ9X1h] = value;
                }
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "16.0.0.0"), DebuggerNonUserCode]
            public bool SixthFlag {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get {
                    return ((bool)(this[this.columnIndexes.hzv]));
                }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set {
                    this[this.columnIndexes.hzv] = value;
                }
            }

            [DebuggerNonUserCode, GeneratedCode("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public bool SeventhFlag {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get {
                    return ((bool)(this[this.columnIndexes.WbBkQ24TQ]));
                }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set {
                    this[this.columnIndexes.WbBkQ24TQ] = value;
                }
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "16.0.0.0"), DebuggerNonUserCode]
            public double FirstDouble {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get {
                    try {
                        return ((double)(this[this.columnIndexes.dqD8IoShB]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Resources2.StringTable.DecodeString(772504), e);
                    }
                }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set {
                    this[this.columnIndexes.dqD8IoShB] = value;
                }
            }

            [DebuggerNonUserCode, GeneratedCode("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public double SecondDouble {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get {
                    try {
                        return ((double)(this[this.columnIndexes.OqRjjCqaq]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Resources2.StringTable.DecodeString(772644), e);
                    }
                }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set {
                    this[this.columnIndexes.OqRjjCqaq] = value;
                }
            }

            [DebuggerNonUserCode, GeneratedCode("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public double ThirdDouble {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get {
                    try {
                        return ((double)(this[this.columnIndexes.QR3X96AmZ]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Resources2.StringTable.DecodeString(772784), e);
                    }
                }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set {
                    this[this.columnIndexes.QR3X96AmZ] = value;
                }
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "16.0.0.0"), DebuggerNonUserCode]
            public double FourthDouble {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get {
                    try {
                        return ((double)(this[this.columnIndexes.hzw]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Resources2.StringTable.DecodeString(772924), e);
                    }
                }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set {
                    this[this.columnIndexes.hzw] = value;
                }
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "16.0.0.0"), DebuggerNonUserCode]
            public double FifthDouble {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get {
                    try {
                        return ((double)(this[this.columnIndexes.BVJ6c8fnX]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Resources2.StringTable.DecodeString(773064), e);
                    }
                }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set {
                    this[this.columnIndexes.BVJ6c8fnX] = value;
                }
            }

            [DebuggerNonUserCode, GeneratedCode("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public double SixthDouble {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get {
                    try {
                        return ((double)(this[this.columnIndexes.OqqheNo3Nc]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Resources2.StringTable.DecodeString(773204), e);
                    }
                }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set {
                    this[this.columnIndexes.OqqheNo3Nc] = value;
                }
            }

            [DebuggerNonUserCode, GeneratedCode("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public double SeventhDouble {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get {
                    try {
                        return ((double)(this[this.columnIndexes.I2Dhtoq9Hm]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Resources2.StringTable.DecodeString(773344), e);
                    }
                }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set {
                    this[this.columnIndexes.I2Dhtoq9Hm] = value;
                }
            }

            [DebuggerNonUserCode, GeneratedCode("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public double EighthDouble {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get {
                    try {
                        return ((double)(this[this.columnIndexes.ydthmXbQuD]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Resources2.StringTable.DecodeString(773484), e);
                    }
                }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set {
                    this[this.columnIndexes.ydthmXbQuD] = value;
                }
            }

            [DebuggerNonUserCode, GeneratedCode("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public double NinthDouble {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get {
                    try {
                        return ((double)(this[this.columnIndexes.J1ShPQXQal]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Resources2.StringTable.DecodeString(773624), e);
                    }
                }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set {
                    this[this.columnIndexes.J1ShPQXQal] = value;
                }
            }

            [DebuggerNonUserCode, GeneratedCode("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public double TenthDouble {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get {
                    try {
                        return ((double)(this[this.columnIndexes.hzx]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Resources2.StringTable.DecodeString(773764), e);
                    }
                }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set {
                    this[this.columnIndexes.hzx] = value;
                }
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "16.0.0.0"), DebuggerNonUserCode]
            public double EleventhDouble {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get {
                    try {
                        return ((double)(this[this.columnIndexes.oahhUtgk4N]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Resources2.StringTable.DecodeString(773904), e);
                    }
                }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set {
                    this[this.columnIndexes.oahhUtgk4N] = value;
                }
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "16.0.0.0"), DebuggerNonUserCode]
            public double TwelfthDouble {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get {
                    try {
                        return ((double)(this[this.columnIndexes.hzy]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Resources2.StringTable.DecodeString(774044), e);
                    }
                }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set {
                    this[this.columnIndexes.hzy] = value;
                }
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "16.0.0.0"), DebuggerNonUserCode]
            public double ThirteenthDouble {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get {
                    try {
                        return ((double)(this[this.columnIndexes.KMUhGfCGjl]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Resources2.StringTable.DecodeString(774184), e);
                    }
                }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set {
                    this[this.columnIndexes.KMUhGfCGjl] = value;
                }
            }

            [DebuggerNonUserCode, GeneratedCode("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public double FourteenthDouble {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get {
                    try {
                        return ((double)(this[this.columnIndexes.VPdhFiv7f2]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Resources2.StringTable.DecodeString(774324), e);
                    }
                }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set {
                    this[this.columnIndexes.VPdhFiv7f2] = value;
                }
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "16.0.0.0"), DebuggerNonUserCode]
            public double FifteenthDouble {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get {
                    try {
                        return ((double)(this[this.columnIndexes.rHXhRWsMqg]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Resources2.StringTable.DecodeString(774464), e);
                    }
                }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set {
                    this[this.columnIndexes.rHXhRWsMqg] = value;
                }
            }

            [DebuggerNonUserCode, GeneratedCode("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public double SixteenthDouble {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get {
                    try {
                        return ((double)(this[this.columnIndexes.S9thsaSwO3]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Resources2.StringTable.DecodeString(774604), e);
                    }
                }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set {
                    this[this.columnIndexes.S9thsaSwO3] = value;
                }
            }

            [DebuggerNonUserCode, GeneratedCode("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public double SeventeenthDouble {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get {
                    try {
                        return ((double)(this[this.columnIndexes.hzz]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Resources2.StringTable.DecodeString(774744), e);
                    }
                }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set {
                    this[this.columnIndexes.hzz] = value;
                }
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "16.0.0.0"), DebuggerNonUserCode]
            public double EighteenthDouble {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get {
                    try {
                        return ((double)(this[this.columnIndexes.UmPhlEnZmi]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Resources2.StringTable.DecodeString(774884), e);
                    }
                }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set {
                    this[this.columnIndexes.UmPhlEnZmi] = value;
                }
            }

            [DebuggerNonUserCode, GeneratedCode("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public long FirstNonNullLong {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get {
                    return ((long)(this[this.columnIndexes.LoMh9Q88cI]));
                }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set {
                    this[this.columnIndexes.LoMh9Q88cI] = value;
                }
            }

            [DebuggerNonUserCode, GeneratedCode("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public double NinteenthDouble {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get {
                    return ((double)(this[this.columnIndexes.WeohARGB28]));
                }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set {
                    this[this.columnIndexes.WeohARGB28] = value;
                }
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "16.0.0.0"), DebuggerNonUserCode]
            public float FirstFloat {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get {
                    return ((float)(this[this.columnIndexes.ghRhfR5lLU]));
                }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set {
                    this[this.columnIndexes.ghRhfR5lLU] = value;
                }
            }

            [DebuggerNonUserCode, GeneratedCode("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public float SecondFloat {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get {
                    return ((float)(this[this.columnIndexes.MSehMKmrcC]));
                }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set {
                    this[this.columnIndexes.MSehMKmrcC] = value;
                }
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "16.0.0.0"), DebuggerNonUserCode]
            public float ThirdFloat {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get {
                    return ((float)(this[this.columnIndexes.AokhSjPl8h]));
                }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set {
                    this[this.columnIndexes.AokhSjPl8h] = value;
                }
            }

            [DebuggerNonUserCode, GeneratedCode("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public bool EighthFlag {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get {
                    return ((bool)(this[this.columnIndexes.GEch1TFWXe]));
                }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set {
                    this[this.columnIndexes.GEch1TFWXe] = value;
                }
            }

            [DebuggerNonUserCode, GeneratedCode("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public float FourthFloat {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get {
                    return ((float)(this[this.columnIndexes.iaa]));
                }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set {
                    this[this.columnIndexes.iaa] = value;
                }
            }

            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.NoInlining), GeneratedCode("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public bool IsFirstOptionalNull() {
                return this.IsNull(this.columnIndexes.lLbFIZdxh);
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "16.0.0.0"), DebuggerNonUserCode, MethodImpl(MethodImplOptions.NoInlining)]
            public void SetFirstOptionalNull() {
                this[this.columnIndexes.lLbFIZdxh] = Convert.DBNull;
            }

            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.NoInlining), GeneratedCode("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public bool IsSecondOptionalNull() {
                return this.IsNull(this.columnIndexes.hzq);
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "16.0.0.0"), MethodImpl(MethodImplOptions.NoInlining), DebuggerNonUserCode]
            public void SetSecondOptionalNull() {
                this[this.columnIndexes.hzq] = Convert.DBNull;
            }

            [MethodImpl(MethodImplOptions.NoInlining), DebuggerNonUserCode, GeneratedCode("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public bool IsThirdOptionalNull() {
                return this.IsNull(this.columnIndexes.tWw5FXfJd);
            }

            [MethodImpl(MethodImplOptions.NoInlining), GeneratedCode("System.Data.Design.TypedDataSetGenerator", "16.0.0.0"), DebuggerNonUserCode]
            public void SetThirdOptionalNull() {
                this[this.columnIndexes.tWw5FXfJd] = Convert.DBNull;
            }
        }
        #endregion
    }
}
