namespace Masterdata
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Diagnostics;
    using System.IO;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using System.Xml.Schema;
    using System.ComponentModel.Design;
    using System.Xml.Serialization;
    using System.Diagnostics.CodeAnalysis;
    using System.CodeDom.Compiler;
    
    public partial class MasterdataDataSet : DataSet
    {
        public partial class FirstTable2 : TypedTableBase<EntryRow>
        {
            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [MethodImpl(MethodImplOptions.NoInlining)]
            protected FirstTable2(SerializationInfo a, StreamingContext b) : 
                    base(a, b)
            {
                InitClass();
            }
            
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [DebuggerNonUserCode()]
            public DataColumn IdColumn
            {
                get
                {
                    return this.firstColumn;
                }
            }
            
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [DebuggerNonUserCode()]
            public DataColumn TitleColumn
            {
                get
                {
                    return this.secondColumn;
                }
            }
            
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [DebuggerNonUserCode()]
            public DataColumn DescriptionColumn
            {
                get
                {
                    return this.thirdColumn;
                }
            }
            
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [Browsable(false)]
            [DebuggerNonUserCode()]
            public int Count
            {
                get
                {
                    return this.Rows.Count;
                }
            }
            
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [DebuggerNonUserCode()]
            [IndexerName("Item")]
            public EntryRow this[int a]
            {
                get
                {
                    return ((EntryRow)(this.Rows[a]));
                }
            }
            
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public event EntryRowChangeEventHandler EntryRowChanging
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                add
                {
                    EntryRowChangeEventHandler a = firstColumnDefinition;
                    EntryRowChangeEventHandler b;
                    do
                    {
                        b = a;
                        EntryRowChangeEventHandler c = ((EntryRowChangeEventHandler)(Delegate.Combine(b, value)));
                        a = System.Threading.Interlocked.CompareExchange(ref firstColumnDefinition, c, b);
                    }
                    while ((ReferenceEquals(a, b) == false));
                }
                [MethodImpl(MethodImplOptions.NoInlining)]
                remove
                {
                    EntryRowChangeEventHandler a = firstColumnDefinition;
                    EntryRowChangeEventHandler b;
                    do
                    {
                        b = a;
                        EntryRowChangeEventHandler c = ((EntryRowChangeEventHandler)(Delegate.Remove(b, value)));
                        a = System.Threading.Interlocked.CompareExchange(ref firstColumnDefinition, c, b);
                    }
                    while ((ReferenceEquals(a, b) == false));
                }
            }
            
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public event EntryRowChangeEventHandler EntryRowChanged
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                add
                {
                    EntryRowChangeEventHandler a = secondColumnDefinition;
                    EntryRowChangeEventHandler b;
                    do
                    {
                        b = a;
                        EntryRowChangeEventHandler c = ((EntryRowChangeEventHandler)(Delegate.Combine(b, value)));
                        a = System.Threading.Interlocked.CompareExchange(ref secondColumnDefinition, c, b);
                    }
                    while ((ReferenceEquals(a, b) == false));
                }
                [MethodImpl(MethodImplOptions.NoInlining)]
                remove
                {
                    EntryRowChangeEventHandler a = secondColumnDefinition;
                    EntryRowChangeEventHandler b;
                    do
                    {
                        b = a;
                        EntryRowChangeEventHandler c = ((EntryRowChangeEventHandler)(Delegate.Remove(b, value)));
                        a = System.Threading.Interlocked.CompareExchange(ref secondColumnDefinition, c, b);
                    }
                    while ((ReferenceEquals(a, b) == false));
                }
            }
            
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public event EntryRowChangeEventHandler EntryRowDeleting
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                add
                {
                    EntryRowChangeEventHandler a = thirdColumnDefinition;
                    EntryRowChangeEventHandler b;
                    do
                    {
                        b = a;
                        EntryRowChangeEventHandler c = ((EntryRowChangeEventHandler)(Delegate.Combine(b, value)));
                        a = System.Threading.Interlocked.CompareExchange(ref thirdColumnDefinition, c, b);
                    }
                    while ((ReferenceEquals(a, b) == false));
                }
                [MethodImpl(MethodImplOptions.NoInlining)]
                remove
                {
                    EntryRowChangeEventHandler a = thirdColumnDefinition;
                    EntryRowChangeEventHandler b;
                    do
                    {
                        b = a;
                        EntryRowChangeEventHandler c = ((EntryRowChangeEventHandler)(Delegate.Remove(b, value)));
                        a = System.Threading.Interlocked.CompareExchange(ref thirdColumnDefinition, c, b);
                    }
                    while ((ReferenceEquals(a, b) == false));
                }
            }
            
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public event EntryRowChangeEventHandler EntryRowDeleted
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                add
                {
                    EntryRowChangeEventHandler a = fourthColumnDefinition;
                    EntryRowChangeEventHandler b;
                    do
                    {
                        b = a;
                        EntryRowChangeEventHandler c = ((EntryRowChangeEventHandler)(Delegate.Combine(b, value)));
                        a = System.Threading.Interlocked.CompareExchange(ref fourthColumnDefinition, c, b);
                    }
                    while ((ReferenceEquals(a, b) == false));
                }
                [MethodImpl(MethodImplOptions.NoInlining)]
                remove
                {
                    EntryRowChangeEventHandler a = fourthColumnDefinition;
                    EntryRowChangeEventHandler b;
                    do
                    {
                        b = a;
                        EntryRowChangeEventHandler c = ((EntryRowChangeEventHandler)(Delegate.Remove(b, value)));
                        a = System.Threading.Interlocked.CompareExchange(ref fourthColumnDefinition, c, b);
                    }
                    while ((ReferenceEquals(a, b) == false));
                }
            }
            
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public void AddRow(EntryRow a)
            {
                this.Rows.Add(a);
            }
            
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [DebuggerNonUserCode()]
[MethodImpl(MethodImplOptions.NoInlining)]
            public EntryRow AddEntryRow(long a, string b, string c)
            {
                EntryRow d = ((EntryRow)(this.NewRow()));
                object[] e = new object[] {
                        a,
                        b,
                        c};
                d.ItemArray = e;
                this.Rows.Add(d);
                return d;
            }
            
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public EntryRow FindById(long a)
            {
                return ((EntryRow)(this.Rows.Find(new object[] {
                            a})));
            }
            
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public override DataTable Clone()
            {
                FirstTable2 a = ((FirstTable2)(base.Clone()));
                a.InitClass();
                return a;
            }
            
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.NoInlining)]
            protected override DataTable CreateInstance()
            {
                return new FirstTable2();
            }
            
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal void InitClass()
            {
                this.firstColumn = ((DataColumn)(base.Columns[Resources2.StringTable.DecodeString(778350)]));
                this.secondColumn = ((DataColumn)(base.Columns[Resources2.StringTable.DecodeString(778358)]));
                this.thirdColumn = ((DataColumn)(base.Columns[Resources2.StringTable.DecodeString(778380)]));
            }
            
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void BuildColumns()
            {
                this.firstColumn = new DataColumn(Resources2.StringTable.DecodeString(778392), typeof(long), null, MappingType.Element);
                base.Columns.Add(this.firstColumn);
                this.secondColumn = new DataColumn(Resources2.StringTable.DecodeString(778400), typeof(string), null, MappingType.Element);
                base.Columns.Add(this.secondColumn);
                this.thirdColumn = new DataColumn(Resources2.StringTable.DecodeString(778422), typeof(string), null, MappingType.Element);
                base.Columns.Add(this.thirdColumn);
                this.Constraints.Add(new UniqueConstraint(Resources2.StringTable.DecodeString(778434), new DataColumn[] {
                                this.firstColumn}, true));
                this.firstColumn.AllowDBNull = false;
                this.firstColumn.Unique = true;
                this.secondColumn.AllowDBNull = false;
                this.secondColumn.MaxLength = 20;
                this.thirdColumn.AllowDBNull = false;
                this.thirdColumn.MaxLength = 99;
            }
            
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public EntryRow NewEntryRow()
            {
                return ((EntryRow)(this.NewRow()));
            }
            
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.NoInlining)]
            protected override DataRow NewRowFromBuilder(DataRowBuilder a)
            {
                return new EntryRow(a);
            }
            
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.NoInlining)]
            protected override Type GetRowType()
            {
                return typeof(EntryRow);
            }
            
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.NoInlining)]
            protected override void OnRowChanged(DataRowChangeEventArgs a)
            {
                base.OnRowChanged(a);
                if ((this.secondColumnDefinition != null))
                {
                    this.secondColumnDefinition(this, new EntryRowChangeEvent(((EntryRow)(a.Row)), a.Action));
                }
            }
            
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.NoInlining)]
            protected override void OnRowChanging(DataRowChangeEventArgs a)
            {
                base.OnRowChanging(a);
                if ((this.firstColumnDefinition != null))
                {
                    this.firstColumnDefinition(this, new EntryRowChangeEvent(((EntryRow)(a.Row)), a.Action));
                }
            }
            
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.NoInlining)]
            protected override void OnRowDeleted(DataRowChangeEventArgs a)
            {
                base.OnRowDeleted(a);
                if ((this.fourthColumnDefinition != null))
                {
                    this.fourthColumnDefinition(this, new EntryRowChangeEvent(((EntryRow)(a.Row)), a.Action));
                }
            }
            
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.NoInlining)]
            protected override void OnRowDeleting(DataRowChangeEventArgs a)
            {
                base.OnRowDeleting(a);
                if ((this.thirdColumnDefinition != null))
                {
                    this.thirdColumnDefinition(this, new EntryRowChangeEvent(((EntryRow)(a.Row)), a.Action));
                }
            }
            
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public void RemoveEntryRow(EntryRow a)
            {
                this.Rows.Remove(a);
            }
            
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet a)
            {
                XmlSchemaComplexType b = new XmlSchemaComplexType();
                XmlSchemaSequence c = new XmlSchemaSequence();
                MasterdataDataSet d = new MasterdataDataSet();
                XmlSchemaAny e = new XmlSchemaAny();
                e.Namespace = Resources2.StringTable.DecodeString(778460);
                e.MinOccurs = new decimal(0);
                e.MaxOccurs = decimal.MaxValue;
                e.ProcessContents = XmlSchemaContentProcessing.Lax;
                c.Items.Add(e);
                XmlSchemaAny f = new XmlSchemaAny();
                f.Namespace = Resources2.StringTable.DecodeString(778528);
                f.MinOccurs = new decimal(1);
                f.ProcessContents = XmlSchemaContentProcessing.Lax;
                c.Items.Add(f);
                XmlSchemaAttribute h = new XmlSchemaAttribute();
                h.Name = Resources2.StringTable.DecodeString(778614);
                h.FixedValue = d.Namespace;
                b.Attributes.Add(h);
                XmlSchemaAttribute i = new XmlSchemaAttribute();
                i.Name = Resources2.StringTable.DecodeString(778636);
                i.FixedValue = Resources2.StringTable.DecodeString(778666);
                b.Attributes.Add(i);
                b.Particle = c;
                XmlSchema l = d.GetSchemaSerializable();
                if (a.Contains(l.TargetNamespace))
                {
                    MemoryStream m = new MemoryStream();
                    MemoryStream n = new MemoryStream();
                    try
                    {
                        l.Write(m);
                        IEnumerator o = a.Schemas(l.TargetNamespace).GetEnumerator();
                        while (o.MoveNext())
                        {
                            XmlSchema r = ((XmlSchema)(o.Current));
                            n.SetLength(0);
                            r.Write(n);
                            if ((m.Length == n.Length))
                            {
                                m.Position = 0;
                                n.Position = 0;
                                for (; ((m.Position != m.Length) 
                                            && (m.ReadByte() == n.ReadByte())); )
                                {
                                    ;
                                }
                                if ((m.Position == m.Length))
                                {
                                    return b;
                                }
                            }
                        }
                    }
                    finally
                    {
                        if ((m != null))
                        {
                            m.Close();
                        }
                        if ((n != null))
                        {
                            n.Close();
                        }
                    }
                }
                a.Add(l);
                return b;
            }
        }
        
        [Serializable()]
        [XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class MasterDataTable2 : TypedTableBase<MasterDataRow>
        {
            
            private DataColumn idColumn;
            
            private DataColumn nameColumn;
            
            private DataColumn codeColumn;
            
            private DataColumn descriptionColumn;
            
            private DataColumn categoryColumn;
            
            private DataColumn priceColumn;
            
            private DataColumn stockColumn;
            
            private DataColumn supplierColumn;
            
            private DataColumn brandColumn;
            
            private DataColumn modelColumn;
            
            private DataColumn colorColumn;
            
            private DataColumn sizeColumn;
            
            private DataColumn weightColumn;
            
            private DataColumn unitColumn;
            
            private DataColumn quantityColumn;
            
            private DataColumn createdDateColumn;
            
            private DataColumn modifiedDateColumn;
            
            private DataColumn activeColumn;
            
            private DataColumn noteColumn;
            
            private DataColumn originColumn;
            
            private DataColumn barcodeColumn;
            
            private DataColumn imageColumn;
            
            private DataColumn orderIndexColumn;
            
            private DataColumn locationColumn;
            
            private DataColumn ownerColumn;
            
            private DataColumn versionColumn;
            
            private DataColumn remarksColumn;
            
            private MasterDataRowChangeEventHandler rowChangedHandler;
            
            private MasterDataRowChangeEventHandler rowChangingHandler;
            
            private MasterDataRowChangeEventHandler rowDeletedHandler;
            
            private MasterDataRowChangeEventHandler rowDeletingHandler;
            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public MasterDataTable2()
            {
                this.TableName = Resources2.StringTable.DecodeString(778712);
                this.BeginInit();
                this.InitializeColumns2();
                this.EndInit();
            }
            
            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal MasterDataTable2(DataTable a)
            {
                this.TableName = a.TableName;
                if ((a.CaseSensitive != a.DataSet.CaseSensitive))
                {
                    this.CaseSensitive = a.CaseSensitive;
                }
                if ((a.Locale.ToString() != a.DataSet.Locale.ToString()))
                {
                    this.Locale = a.Locale;
                }
                if ((a.Namespace != a.DataSet.Namespace))
                {
                    this.Namespace = a.Namespace;
                }
                this.Prefix = a.Prefix;
                this.MinimumCapacity = a.MinimumCapacity;
            }
        }
    }
}
