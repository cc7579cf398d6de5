using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Diagnostics;

namespace Masterdata
{
    public partial class MasterdataDataSet : DataSet
    {
        public partial class MasterdataRow2 : DataRow
        {
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [DebuggerNonUserCode]
            public double DoubleValue012
            {
                get
                {
                    try
                    {
                        return ((double) this[columns.Column2]);
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("Das Unabhängige der Datenbank ist null.", e);
                    }
                }
                set => this[columns.Column2] = value;
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [DebuggerNonUserCode]
            public double DoubleValue02
            {
                get
                {
                    try
                    {
                        return ((double) this[columns.Column3]);
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("Das Abhängige der Datenbank ist null.", e);
                    }
                }
                set => this[columns.Column3] = value;
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [DebuggerNonUserCode]
            public double DoubleValue032
            {
                get
                {
                    try
                    {
                        return ((double) this[columns.Column4]);
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("Die Einheit der Datenbank ist null.", e);
                    }
                }
                set => this[columns.Column4] = value;
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [DebuggerNonUserCode]
            public double DoubleValue04
            {
                get
                {
                    try
                    {
                        return ((double) this[columns.Column5]);
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("Die Steigung der Datenbank ist null.", e);
                    }
                }
                set => this[columns.Column5] = value;
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [DebuggerNonUserCode]
            public double DoubleValue05
            {
                get
                {
                    try
                    {
                        return ((double) this[columns.Column6]);
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("Der maximale Wert der Datenbank ist null.", e);
                    }
                }
                set => this[columns.Column6] = value;
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [DebuggerNonUserCode]
            public double DoubleValue06
            {
                get
                {
                    try
                    {
                        return ((double) this[columns.Column7]);
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("Der Skalierungsfaktor der Datenbank ist null.", e);
                    }
                }
                set => this[columns.Column7] = value;
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [DebuggerNonUserCode]
            public double DoubleValue072
            {
                get
                {
                    try
                    {
                        return ((double) this[columns.Column8]);
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("Das Unabhängige Maximum der Datenbank ist null.", e);
                    }
                }
                set => this[columns.Column8] = value;
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [DebuggerNonUserCode]
            public double DoubleValue08
            {
                get
                {
                    try
                    {
                        return ((double) this[columns.Column9]);
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("Das unabhängige Minimum der Datenbank ist null.", e);
                    }
                }
                set => this[columns.Column9] = value;
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [DebuggerNonUserCode]
            public int IntegerValue01
            {
                get
                {
                    try
                    {
                        return ((int) this[columns.Column10]);
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("Die Anzahl der Ziffern der Datenbank ist null.", e);
                    }
                }
                set => this[columns.Column10] = value;
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [DebuggerNonUserCode]
            public int IntegerValue02
            {
                get
                {
                    try
                    {
                        return ((int) this[columns.Column11]);
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("Die Anzahl der Ziffernsichtbarkeit der Datenbank ist null.", e);
                    }
                }
                set => this[columns.Column11] = value;
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [DebuggerNonUserCode]
            public double DoubleValue092
            {
                get
                {
                    try
                    {
                        return ((double) this[columns.Column12]);
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("Der maximale Wert der Liste ist null.", e);
                    }
                }
                set => this[columns.Column12] = value;
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [DebuggerNonUserCode]
            public int IntegerValue03
            {
                get
                {
                    try
                    {
                        return ((int) this[columns.Column13]);
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("Die Anzahl der Liste ist null.", e);
                    }
                }
                set => this[columns.Column13] = value;
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [DebuggerNonUserCode]
            public double DoubleValue10
            {
                get
                {
                    try
                    {
                        return ((double) this[columns.Column14]);
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("Die Liste Scaling Faktor ist null.", e);
                    }
                }
                set => this[columns.Column14] = value;
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [DebuggerNonUserCode]
            public double DoubleValue11
            {
                get
                {
                    try
                    {
                        return ((double) this[columns.Column15]);
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("Der Mindestwert der Liste ist null.", e);
                    }
                }
                set => this[columns.Column15] = value;
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [DebuggerNonUserCode]
            public double DoubleValue12
            {
                get
                {
                    try
                    {
                        return ((double) this[columns.Column16]);
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("Die Bandbreite der Liste ist null.", e);
                    }
                }
                set => this[columns.Column16] = value;
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [DebuggerNonUserCode]
            public int IntegerValue04
            {
                get
                {
                    try
                    {
                        return ((int) this[columns.Column17]);
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("Die Anzahl der Bänke in der Liste ist null.", e);
                    }
                }
                set => this[columns.Column17] = value;
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [DebuggerNonUserCode]
            public int IntegerValue05
            {
                get
                {
                    try
                    {
                        return ((int) this[columns.Column18]);
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("Die Gruppenanzahl der Liste ist null.", e);
                    }
                }
                set => this[columns.Column18] = value;
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [DebuggerNonUserCode]
            public int IntegerValue06
            {
                get
                {
                    try
                    {
                        return ((int) this[columns.Column19]);
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("Die Anzahl der Gruppenziffern der Liste ist null.", e);
                    }
                }
                set => this[columns.Column19] = value;
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [DebuggerNonUserCode]
            public int IntegerValue07
            {
                get
                {
                    try
                    {
                        return ((int) this[columns.Column20]);
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("Die Gruppen-Ziffer der Liste ist null.", e);
                    }
                }
                set => this[columns.Column20] = value;
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [DebuggerNonUserCode]
            public int IntegerValue08
            {
                get
                {
                    try
                    {
                        return ((int) this[columns.Column21]);
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("Die Balken-Anzahl Skala der Liste ist null.", e);
                    }
                }
                set => this[columns.Column21] = value;
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [DebuggerNonUserCode]
            public int IntegerValue09
            {
                get
                {
                    try
                    {
                        return ((int) this[columns.Column22]);
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("Die Balken-Ziffer Skala der Liste ist null.", e);
                    }
                }
                set => this[columns.Column22] = value;
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [DebuggerNonUserCode]
            public int IntegerValue10
            {
                get
                {
                    try
                    {
                        return ((int) this[columns.Column23]);
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException(
                            "Die Balkenskala bei der Gruppen Anzahl der Liste ist null.", e);
                    }
                }
                set => this[columns.Column23] = value;
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [DebuggerNonUserCode]
            public int IntegerValue11
            {
                get
                {
                    try
                    {
                        return ((int) this[columns.Column24]);
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("Die Gruppen-Ziffer der Liste ist null.", e);
                    }
                }
                set => this[columns.Column24] = value;
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [DebuggerNonUserCode]
            public int IntegerValue12
            {
                get
                {
                    try
                    {
                        return ((int) this[columns.Column25]);
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("Die Gruppen Anzahl der Liste ist null.", e);
                    }
                }
                set => this[columns.Column25] = value;
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [DebuggerNonUserCode]
            public int IntegerValue13
            {
                get
                {
                    try
                    {
                        return ((int) this[columns.Column26]);
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("Die Balken-Reihe Skala ist null.", e);
                    }
                }
                set => this[columns.Column26] = value;
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [DebuggerNonUserCode]
            public int IntegerValue14
            {
                get
                {
                    try
                    {
                        return ((int) this[columns.Column27]);
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("Die Balken-Ziffer Skala ist null.", e);
                    }
                }
                set => this[columns.Column27] = value;
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [DebuggerNonUserCode]
            public double DoubleValue132
            {
                get
                {
                    try
                    {
                        return ((double) this[columns.Column28]);
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("Die Balken-Umfang Skala der Liste ist null.", e);
                    }
                }
                set => this[columns.Column28] = value;
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [DebuggerNonUserCode]
            public double DoubleValue142
            {
                get
                {
                    try
                    {
                        return ((double) this[columns.Column29]);
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("Die Gruppenbreite der Liste ist null.", e);
                    }
                }
                set => this[columns.Column29] = value;
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [DebuggerNonUserCode]
            public double DoubleValue152
            {
                get
                {
                    try
                    {
                        return ((double) this[columns.Column30]);
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("Die Skala der Liste ist null.", e);
                    }
                }
                set => this[columns.Column30] = value;
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [DebuggerNonUserCode]
            public long LongValue01
            {
                get
                {
                    try
                    {
                        return ((long) this[columns.Column31]);
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("Die COID der Liste ist null.", e);
                    }
                }
                set => this[columns.Column31] = value;
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [DebuggerNonUserCode]
            public bool IsField01Null()
            {
                return IsNull(columns.Field01Column);
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [DebuggerNonUserCode]
            public void SetField01Null()
            {
                this[columns.Field01Column] = Convert.DBNull;
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [DebuggerNonUserCode]
            public bool IsField02Null()
            {
                return IsNull(columns.Field02Column);
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [DebuggerNonUserCode]
            public void SetField02Null()
            {
                this[columns.Field02Column] = Convert.DBNull;
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [DebuggerNonUserCode]
            public bool IsField03Null()
            {
                return IsNull(columns.Field03Column);
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [DebuggerNonUserCode]
            public void SetField03Null()
            {
                this[columns.Field03Column] = Convert.DBNull;
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [DebuggerNonUserCode]
            public bool IsField04Null()
            {
                return IsNull(columns.Field04Column);
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [DebuggerNonUserCode]
            public void SetField04Null()
            {
                this[columns.Field04Column] = Convert.DBNull;
            }
        }
    } //end class
} //end namespace
