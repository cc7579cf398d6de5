using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace Masterdata
{
    public partial class MasterdataDataSet : DataSet
    {
        public partial class MasterdataRow2 : DataRow
        {
            [DebuggerNonUserCode]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public double Value01
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get
                {
                    try
                    {
                        return (double)this[this.columns.Value01Column];
                    }
                    catch (InvalidCastException ex)
                    {
                        throw new StrongTypingException(Resources2.StringTable.DecodeString(824792), ex);
                    }
                }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set
                {
                    this[this.columns.Value01Column] = (object)value;
                }
            }

            [DebuggerNonUserCode]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public double Value02
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get
                {
                    try
                    {
                        return (double)this[this.columns.Value02Column];
                    }
                    catch (InvalidCastException ex)
                    {
                        throw new StrongTypingException(Resources2.StringTable.DecodeString(824922), ex);
                    }
                }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set
                {
                    this[this.columns.Value02Column] = (object)value;
                }
            }

            [DebuggerNonUserCode]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public double Value03
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get
                {
                    try
                    {
                        return (double)this[this.columns.Value03Column];
                    }
                    catch (InvalidCastException ex)
                    {
                        throw new StrongTypingException(Resources2.StringTable.DecodeString(825052), ex);
                    }
                }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set
                {
                    this[this.columns.Value03Column] = (object)value;
                }
            }

            [DebuggerNonUserCode]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public double Value04
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get
                {
                    try
                    {
                        return (double)this[this.columns.Value04Column];
                    }
                    catch (InvalidCastException ex)
                    {
                        throw new StrongTypingException(Resources2.StringTable.DecodeString(825184), ex);
                    }
                }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set
                {
                    this[this.columns.Value04Column] = (object)value;
                }
            }

            [DebuggerNonUserCode]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public double Value05
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get
                {
                    try
                    {
                        return (double)this[this.columns.Value05Column];
                    }
                    catch (InvalidCastException ex)
                    {
                        throw new StrongTypingException(Resources2.StringTable.DecodeString(825320), ex);
                    }
                }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set
                {
                    this[this.columns.Value05Column] = (object)value;
                }
            }

            [DebuggerNonUserCode]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public double Value06
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get
                {
                    try
                    {
                        return (double)this[this.columns.Value06Column];
                    }
                    catch (InvalidCastException ex)
                    {
                        throw new StrongTypingException(Resources2.StringTable.DecodeString(825452), ex);
                    }
                }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set
                {
                    this[this.columns.Value06Column] = (object)value;
                }
            }

            [DebuggerNonUserCode]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public double Value07
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get
                {
                    try
                    {
                        return (double)this[this.columns.Value07Column];
                    }
                    catch (InvalidCastException ex)
                    {
                        throw new StrongTypingException(Resources2.StringTable.DecodeString(825588), ex);
                    }
                }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set
                {
                    this[this.columns.Value07Column] = (object)value;
                }
            }

            [DebuggerNonUserCode]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public double Value08
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get
                {
                    try
                    {
                        return (double)this[this.columns.Value08Column];
                    }
                    catch (InvalidCastException ex)
                    {
                        throw new StrongTypingException(Resources2.StringTable.DecodeString(825720), ex);
                    }
                }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set
                {
                    this[this.columns.Value08Column] = (object)value;
                }
            }

            [DebuggerNonUserCode]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public double Value09
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get
                {
                    try
                    {
                        return (double)this[this.columns.Value09Column];
                    }
                    catch (InvalidCastException ex)
                    {
                        throw new StrongTypingException(Resources2.StringTable.DecodeString(825852), ex);
                    }
                }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set
                {
                    this[this.columns.Value09Column] = (object)value;
                }
            }

            [DebuggerNonUserCode]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public double Value10
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get
                {
                    try
                    {
                        return (double)this[this.columns.Value10Column];
                    }
                    catch (InvalidCastException ex)
                    {
                        throw new StrongTypingException(Resources2.StringTable.DecodeString(825986), ex);
                    }
                }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set
                {
                    this[this.columns.Value10Column] = (object)value;
                }
            }

            [DebuggerNonUserCode]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public double Value11
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get
                {
                    try
                    {
                        return (double)this[this.columns.Value11Column];
                    }
                    catch (InvalidCastException ex)
                    {
                        throw new StrongTypingException(Resources2.StringTable.DecodeString(826120), ex);
                    }
                }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set
                {
                    this[this.columns.Value11Column] = (object)value;
                }
            }

            [DebuggerNonUserCode]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public double Value12
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get
                {
                    try
                    {
                        return (double)this[this.columns.Value12Column];
                    }
                    catch (InvalidCastException ex)
                    {
                        throw new StrongTypingException(Resources2.StringTable.DecodeString(826242), ex);
                    }
                }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set
                {
                    this[this.columns.Value12Column] = (object)value;
                }
            }

            [DebuggerNonUserCode]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public double Value13
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get
                {
                    try
                    {
                        return (double)this[this.columns.Value13Column];
                    }
                    catch (InvalidCastException ex)
                    {
                        throw new StrongTypingException(Resources2.StringTable.DecodeString(826390), ex);
                    }
                }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set
                {
                    this[this.columns.Value13Column] = (object)value;
                }
            }

            [DebuggerNonUserCode]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public double Value14
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get
                {
                    try
                    {
                        return (double)this[this.columns.Value14Column];
                    }
                    catch (InvalidCastException ex)
                    {
                        throw new StrongTypingException(Resources2.StringTable.DecodeString(826538), ex);
                    }
                }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set
                {
                    this[this.columns.Value14Column] = (object)value;
                }
            }

            [DebuggerNonUserCode]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public double Value15
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get
                {
                    try
                    {
                        return (double)this[this.columns.Value15Column];
                    }
                    catch (InvalidCastException ex)
                    {
                        throw new StrongTypingException(Resources2.StringTable.DecodeString(826682), ex);
                    }
                }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set
                {
                    this[this.columns.Value15Column] = (object)value;
                }
            }

            [DebuggerNonUserCode]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public double Value16
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get
                {
                    try
                    {
                        return (double)this[this.columns.Value16Column];
                    }
                    catch (InvalidCastException ex)
                    {
                        throw new StrongTypingException(Resources2.StringTable.DecodeString(826826), ex);
                    }
                }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set
                {
                    this[this.columns.Value16Column] = (object)value;
                }
            }

            [DebuggerNonUserCode]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public double Value17
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get
                {
                    try
                    {
                        return (double)this[this.columns.Value17Column];
                    }
                    catch (InvalidCastException ex)
                    {
                        throw new StrongTypingException(Resources2.StringTable.DecodeString(826966), ex);
                    }
                }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set
                {
                    this[this.columns.Value17Column] = (object)value;
                }
            }

            [DebuggerNonUserCode]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public double Value18
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get
                {
                    try
                    {
                        return (double)this[this.columns.Value18Column];
                    }
                    catch (InvalidCastException ex)
                    {
                        throw new StrongTypingException(Resources2.StringTable.DecodeString(827088), ex);
                    }
                }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set
                {
                    this[this.columns.Value18Column] = (object)value;
                }
            }

            [DebuggerNonUserCode]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public double Value19
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get
                {
                    try
                    {
                        return (double)this[this.columns.Value19Column];
                    }
                    catch (InvalidCastException ex)
                    {
                        throw new StrongTypingException(Resources2.StringTable.DecodeString(827232), ex);
                    }
                }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set
                {
                    this[this.columns.Value19Column] = (object)value;
                }
            }

            [DebuggerNonUserCode]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public double Value20
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get
                {
                    try
                    {
                        return (double)this[this.columns.Value20Column];
                    }
                    catch (InvalidCastException ex)
                    {
                        throw new StrongTypingException(Resources2.StringTable.DecodeString(827362), ex);
                    }
                }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set
                {
                    this[this.columns.Value20Column] = (object)value;
                }
            }

            [DebuggerNonUserCode]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public double Value21
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get
                {
                    try
                    {
                        return (double)this[this.columns.Value21Column];
                    }
                    catch (InvalidCastException ex)
                    {
                        throw new StrongTypingException(Resources2.StringTable.DecodeString(827484), ex);
                    }
                }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set
                {
                    this[this.columns.Value21Column] = (object)value;
                }
            }

            [DebuggerNonUserCode]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public double Value22
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get
                {
                    try
                    {
                        return (double)this[this.columns.Value22Column];
                    }
                    catch (InvalidCastException ex)
                    {
                        throw new StrongTypingException(Resources2.StringTable.DecodeString(827632), ex);
                    }
                }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set
                {
                    this[this.columns.Value22Column] = (object)value;
                }
            }

            [DebuggerNonUserCode]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public double Value23
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get
                {
                    try
                    {
                        return (double)this[this.columns.Value23Column];
                    }
                    catch (InvalidCastException ex)
                    {
                        throw new StrongTypingException(Resources2.StringTable.DecodeString(827748), ex);
                    }
                }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set
                {
                    this[this.columns.Value23Column] = (object)value;
                }
            }

            [DebuggerNonUserCode]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public double Value24
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get
                {
                    try
                    {
                        return (double)this[this.columns.Value24Column];
                    }
                    catch (InvalidCastException ex)
                    {
                        throw new StrongTypingException(Resources2.StringTable.DecodeString(827884), ex);
                    }
                }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set
                {
                    this[this.columns.Value24Column] = (object)value;
                }
            }

            [DebuggerNonUserCode]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public double Value25
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get
                {
                    try
                    {
                        return (double)this[this.columns.Value25Column];
                    }
                    catch (InvalidCastException ex)
                    {
                        throw new StrongTypingException(Resources2.StringTable.DecodeString(828032), ex);
                    }
                }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set
                {
                    this[this.columns.Value25Column] = (object)value;
                }
            }

            [DebuggerNonUserCode]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public double Value26
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get
                {
                    try
                    {
                        return (double)this[this.columns.Value26Column];
                    }
                    catch (InvalidCastException ex)
                    {
                        throw new StrongTypingException(Resources2.StringTable.DecodeString(828186), ex);
                    }
                }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set
                {
                    this[this.columns.Value26Column] = (object)value;
                }
            }

            [DebuggerNonUserCode]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public double Value27
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get
                {
                    try
                    {
                        return (double)this[this.columns.Value27Column];
                    }
                    catch (InvalidCastException ex)
                    {
                        throw new StrongTypingException(Resources2.StringTable.DecodeString(828340), ex);
                    }
                }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set
                {
                    this[this.columns.Value27Column] = (object)value;
                }
            }

            [DebuggerNonUserCode]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public double Value28
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get
                {
                    try
                    {
                        return (double)this[this.columns.Value28Column];
                    }
                    catch (InvalidCastException ex)
                    {
                        throw new StrongTypingException(Resources2.StringTable.DecodeString(828494), ex);
                    }
                }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set
                {
                    this[this.columns.Value28Column] = (object)value;
                }
            }

            [DebuggerNonUserCode]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public double Value29
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get
                {
                    try
                    {
                        return (double)this[this.columns.Value29Column];
                    }
                    catch (InvalidCastException ex)
                    {
                        throw new StrongTypingException(Resources2.StringTable.DecodeString(828648), ex);
                    }
                }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set
                {
                    this[this.columns.Value29Column] = (object)value;
                }
            }

            [DebuggerNonUserCode]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public double Value30
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get
                {
                    try
                    {
                        return (double)this[this.columns.Value30Column];
                    }
                    catch (InvalidCastException ex)
                    {
                        throw new StrongTypingException(Resources2.StringTable.DecodeString(828802), ex);
                    }
                }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set
                {
                    this[this.columns.Value30Column] = (object)value;
                }
            }

            [DebuggerNonUserCode]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public double Value31
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get
                {
                    try
                    {
                        return (double)this[this.columns.Value31Column];
                    }
                    catch (InvalidCastException ex)
                    {
                        throw new StrongTypingException(Resources2.StringTable.DecodeString(828956), ex);
                    }
                }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set
                {
                    this[this.columns.Value31Column] = (object)value;
                }
            }

            [DebuggerNonUserCode]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public double Value32
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get
                {
                    try
                    {
                        return (double)this[this.columns.Value32Column];
                    }
                    catch (InvalidCastException ex)
                    {
                        throw new StrongTypingException(Resources2.StringTable.DecodeString(829106), ex);
                    }
                }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set
                {
                    this[this.columns.Value32Column] = (object)value;
                }
            }

            [DebuggerNonUserCode]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public double Value33
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get
                {
                    try
                    {
                        return (double)this[this.columns.Value33Column];
                    }
                    catch (InvalidCastException ex)
                    {
                        throw new StrongTypingException(Resources2.StringTable.DecodeString(829256), ex);
                    }
                }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set
                {
                    this[this.columns.Value33Column] = (object)value;
                }
            }
        }
    }
}
