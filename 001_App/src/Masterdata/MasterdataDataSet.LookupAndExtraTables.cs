namespace Masterdata
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Data;
    using System.Diagnostics;
    using System.IO;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using System.Threading;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    public partial class MasterdataDataSet : DataSet
    {
        public partial class LookupTable : TypedTableBase<MasterdataDataSet.LookupRow>
        {
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public event KeyedTextRowChangeEventHandler RowDeleted
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                add
                {
                    KeyedTextRowChangeEventHandler current = this.rowDeletedHandler;
                    KeyedTextRowChangeEventHandler previous;
                    do
                    {
                        previous = current;
                        KeyedTextRowChangeEventHandler updated = (KeyedTextRowChangeEventHandler) Delegate.Combine(previous, value);
                        current = Interlocked.CompareExchange<KeyedTextRowChangeEventHandler>(ref this.rowDeletedHandler, updated, previous);
                    }
                    while (current != previous);
                }
                [MethodImpl(MethodImplOptions.NoInlining)]
                remove
                {
                    KeyedTextRowChangeEventHandler current = this.rowDeletedHandler;
                    KeyedTextRowChangeEventHandler previous;
                    do
                    {
                        previous = current;
                        KeyedTextRowChangeEventHandler updated = (KeyedTextRowChangeEventHandler) Delegate.Remove(previous, value);
                        current = Interlocked.CompareExchange<KeyedTextRowChangeEventHandler>(ref this.rowDeletedHandler, updated, previous);
                    }
                    while (current != previous);
                }
            }

            [DebuggerNonUserCode, GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0"), MethodImpl(MethodImplOptions.NoInlining)]
            public void AddRow(MasterdataDataSet.LookupRow row)
            {
                this.Rows.Add(row);
            }

            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.NoInlining), GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public MasterdataDataSet.LookupRow AddLabeledRow(string UserID)
            {
                MasterdataDataSet.LookupRow row = (MasterdataDataSet.LookupRow) this.NewRow();
                object[] objArray1 = new object[] { null, UserID };
                row.ItemArray = objArray1;
                this.Rows.Add(row);
                return row;
            }

            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.NoInlining), GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public MasterdataDataSet.LookupRow FindById(long id)
            {
                return (MasterdataDataSet.LookupRow) this.Rows.Find(new object[] { id });
            }

            [DebuggerNonUserCode, GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0"), MethodImpl(MethodImplOptions.NoInlining)]
            public override DataTable Clone()
            {
                MasterdataDataSet.LookupTable table = (MasterdataDataSet.LookupTable) base.Clone();
                table.InitVars();
                return table;
            }

            [DebuggerNonUserCode, GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0"), MethodImpl(MethodImplOptions.NoInlining)]
            protected override DataTable CreateInstance()
            {
                return new MasterdataDataSet.LookupTable();
            }

            [DebuggerNonUserCode, GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0"), MethodImpl(MethodImplOptions.NoInlining)]
            internal void InitVars()
            {
                this.idColumn = base.Columns[Resources2.StringTable.DecodeString(780562)];
                this.labelColumn = base.Columns[Resources2.StringTable.DecodeString(780570)];
            }

            [DebuggerNonUserCode, GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0"), MethodImpl(MethodImplOptions.NoInlining)]
            private void InitClass()
            {
                this.idColumn = new DataColumn(Resources2.StringTable.DecodeString(780582), typeof(long), null, MappingType.Element);
                base.Columns.Add(this.idColumn);
                this.labelColumn = new DataColumn(Resources2.StringTable.DecodeString(780590), typeof(string), null, MappingType.Element);
                base.Columns.Add(this.labelColumn);
                this.Constraints.Add(new UniqueConstraint(Resources2.StringTable.DecodeString(780602), new DataColumn[] { this.idColumn }, true));
                this.idColumn.AutoIncrement = true;
                this.idColumn.AllowDBNull = false;
                this.idColumn.Unique = true;
                this.labelColumn.AllowDBNull = false;
                this.labelColumn.MaxLength = 50;
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0"), DebuggerNonUserCode, MethodImpl(MethodImplOptions.NoInlining)]
            public MasterdataDataSet.LookupRow NewLookupRow()
            {
                return (MasterdataDataSet.LookupRow) this.NewRow();
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0"), DebuggerNonUserCode, MethodImpl(MethodImplOptions.NoInlining)]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new MasterdataDataSet.LookupRow(builder);
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0"), DebuggerNonUserCode, MethodImpl(MethodImplOptions.NoInlining)]
            protected override Type GetRowType()
            {
                return typeof(MasterdataDataSet.LookupRow);
            }

            [DebuggerNonUserCode, GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0"), MethodImpl(MethodImplOptions.NoInlining)]
            protected override void OnRowChanged(DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                if (this.rowChangedHandler != null)
                {
                    this.rowChangedHandler(this, new RowChangeEvent3(((MasterdataDataSet.LookupRow) e.Row), e.Action));
                }
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0"), DebuggerNonUserCode, MethodImpl(MethodImplOptions.NoInlining)]
            protected override void OnRowChanging(DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                if (this.rowChangingHandler != null)
                {
                    this.rowChangingHandler(this, new RowChangeEvent3(((MasterdataDataSet.LookupRow) e.Row), e.Action));
                }
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0"), MethodImpl(MethodImplOptions.NoInlining), DebuggerNonUserCode]
            protected override void OnRowDeleted(DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                if (this.rowDeletedHandler != null)
                {
                    this.rowDeletedHandler(this, new RowChangeEvent3(((MasterdataDataSet.LookupRow) e.Row), e.Action));
                }
            }

            [MethodImpl(MethodImplOptions.NoInlining), DebuggerNonUserCode, GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override void OnRowDeleting(DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                if (this.rowDeletingHandler != null)
                {
                    this.rowDeletingHandler(this, new RowChangeEvent3(((MasterdataDataSet.LookupRow) e.Row), e.Action));
                }
            }

            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.NoInlining), GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public void RemoveRow(MasterdataDataSet.LookupRow row)
            {
                this.Rows.Remove(row);
            }

            [MethodImpl(MethodImplOptions.NoInlining), DebuggerNonUserCode, GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs)
            {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                MasterdataDataSet dSet = new MasterdataDataSet();
                XmlSchemaAny item = new XmlSchemaAny();
                item.Namespace = Resources2.StringTable.DecodeString(780628);
                item.MinOccurs = 0M;
                item.MaxOccurs = 79228162514264337593543950335M;
                item.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(item);
                XmlSchemaAny any2 = new XmlSchemaAny();
                any2.Namespace = Resources2.StringTable.DecodeString(780696);
                any2.MinOccurs = 1M;
                any2.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                XmlSchemaAttribute attribute = new XmlSchemaAttribute();
                attribute.Name = Resources2.StringTable.DecodeString(780782);
                attribute.FixedValue = dSet.Namespace;
                type.Attributes.Add(attribute);
                XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
                attribute2.Name = Resources2.StringTable.DecodeString(780804);
                attribute2.FixedValue = Resources2.StringTable.DecodeString(780834);
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                XmlSchema schema = dSet.GetSchemaSerializable();
                if (xs.Contains(schema.TargetNamespace))
                {
                    MemoryStream stream = new MemoryStream();
                    MemoryStream stream2 = new MemoryStream();
                    try
                    {
                        schema.Write(stream);
                        IEnumerator enumerator = xs.Schemas(schema.TargetNamespace).GetEnumerator();
                        while (enumerator.MoveNext())
                        {
                            XmlSchema schema2 = (XmlSchema) enumerator.Current;
                            stream2.SetLength(0L);
                            schema2.Write(stream2);
                            if (stream.Length == stream2.Length)
                            {
                                stream.Position = 0L;
                                stream2.Position = 0L;
                                do
                                {
                                }
                                while ((stream.Position != stream.Length) && (stream.ReadByte() == stream2.ReadByte()));
                                if (stream.Position == stream.Length)
                                {
                                    return type;
                                }
                            }
                        }
                    }
                    finally
                    {
                        if (stream != null)
                        {
                            stream.Close();
                        }
                        if (stream2 != null)
                        {
                            stream2.Close();
                        }
                    }
                }
                xs.Add(schema);
                return type;
            }
        }

        [Serializable, XmlSchemaProvider("GetTypedTableSchema")]
        public partial class ExtraTable : TypedTableBase<MasterdataDataSet.ExtraRow>
        {
            private DataColumn idColumn;
            private DataColumn labelColumn;
            private ItemRowChangeEventHandler rowChangingHandler;
            private ItemRowChangeEventHandler rowChangedHandler;
            private ItemRowChangeEventHandler rowDeletingHandler;
            private ItemRowChangeEventHandler rowDeletedHandler;

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0"), MethodImpl(MethodImplOptions.NoInlining), DebuggerNonUserCode]
            public ExtraTable()
            {
                this.TableName = Resources2.StringTable.DecodeString(780876);
                this.BeginInit();
                this.BuildColumns();
                this.EndInit();
            }

            [MethodImpl(MethodImplOptions.NoInlining), DebuggerNonUserCode, GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            internal ExtraTable(DataTable table)
            {
                this.TableName = table.TableName;
                if (table.CaseSensitive != table.DataSet.CaseSensitive)
                {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if (table.Locale.ToString() != table.DataSet.Locale.ToString())
                {
                    this.Locale = table.Locale;
                }
                if (table.Namespace != table.DataSet.Namespace)
                {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [MethodImpl(MethodImplOptions.NoInlining), GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0"), DebuggerNonUserCode]
            protected ExtraTable(SerializationInfo info, StreamingContext context) : base(info, context)
            {
                this.InitializeColumns();
            }

            [DebuggerNonUserCode, GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public DataColumn IdColumn
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get
                {
                    return this.idColumn;
                }
            }

            [DebuggerNonUserCode, GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public DataColumn LabelColumn
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get
                {
                    return this.labelColumn;
                }
            }

            [Browsable(false), DebuggerNonUserCode, GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public int Count
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get
                {
                    return this.Rows.Count;
                }
            }

            [DebuggerNonUserCode, GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0"), IndexerName("Item")]
            public MasterdataDataSet.ExtraRow this[int index]
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get
                {
                    return (MasterdataDataSet.ExtraRow) this.Rows[index];
                }
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public event ItemRowChangeEventHandler RowChanging
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                add
                {
                    ItemRowChangeEventHandler current = this.rowChangingHandler;
                    ItemRowChangeEventHandler previous;
                    do
                    {
                        previous = current;
                        ItemRowChangeEventHandler updated = (ItemRowChangeEventHandler) Delegate.Combine(previous, value);
                        current = Interlocked.CompareExchange<ItemRowChangeEventHandler>(ref this.rowChangingHandler, updated, previous);
                    }
                    while (current != previous);
                }
                [MethodImpl(MethodImplOptions.NoInlining)]
                remove
                {
                    ItemRowChangeEventHandler current = this.rowChangingHandler;
                    ItemRowChangeEventHandler previous;
                    do
                    {
                        previous = current;
                        ItemRowChangeEventHandler updated = (ItemRowChangeEventHandler) Delegate.Remove(previous, value);
                        current = Interlocked.CompareExchange<ItemRowChangeEventHandler>(ref this.rowChangingHandler, updated, previous);
                    }
                    while (current != previous);
                }
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public event ItemRowChangeEventHandler RowChanged
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                add
                {
                    ItemRowChangeEventHandler current = this.rowChangedHandler;
                    ItemRowChangeEventHandler previous;
                    do
                    {
                        previous = current;
                        ItemRowChangeEventHandler updated = (ItemRowChangeEventHandler) Delegate.Combine(previous, value);
                        current = Interlocked.CompareExchange<ItemRowChangeEventHandler>(ref this.rowChangedHandler, updated, previous);
                    }
                    while (current != previous);
                }
                [MethodImpl(MethodImplOptions.NoInlining)]
                remove
                {
                    ItemRowChangeEventHandler current = this.rowChangedHandler;
                    ItemRowChangeEventHandler previous;
                    do
                    {
                        previous = current;
                        ItemRowChangeEventHandler updated = (ItemRowChangeEventHandler) Delegate.Remove(previous, value);
                        current = Interlocked.CompareExchange<ItemRowChangeEventHandler>(ref this.rowChangedHandler, updated, previous);
                    }
                    while (current != previous);
                }
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public event ItemRowChangeEventHandler RowDeleting
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                add
                {
                    ItemRowChangeEventHandler current = this.rowDeletingHandler;
                    ItemRowChangeEventHandler previous;
                    do
                    {
                        previous = current;
                        ItemRowChangeEventHandler updated = (ItemRowChangeEventHandler) Delegate.Combine(previous, value);
                        current = Interlocked.CompareExchange<ItemRowChangeEventHandler>(ref this.rowDeletingHandler, updated, previous);
                    }
                    while (current != previous);
                }
                [MethodImpl(MethodImplOptions.NoInlining)]
                remove
                {
                    ItemRowChangeEventHandler current = this.rowDeletingHandler;
                    ItemRowChangeEventHandler previous;
                    do
                    {
                        previous = current;
                        ItemRowChangeEventHandler updated = (ItemRowChangeEventHandler) Delegate.Remove(previous, value);
                        current = Interlocked.CompareExchange<ItemRowChangeEventHandler>(ref this.rowDeletingHandler, updated, previous);
                    }
                    while (current != previous);
                }
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public event ItemRowChangeEventHandler RowDeleted
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                add
                {
                    ItemRowChangeEventHandler current = this.rowDeletedHandler;
                    ItemRowChangeEventHandler previous;
                    do
                    {
                        previous = current;
                        ItemRowChangeEventHandler updated = (ItemRowChangeEventHandler) Delegate.Combine(previous, value);
                        current = Interlocked.CompareExchange<ItemRowChangeEventHandler>(ref this.rowDeletedHandler, updated, previous);
                    }
                    while (current != previous);
                }
                [MethodImpl(MethodImplOptions.NoInlining)]
                remove
                {
                    ItemRowChangeEventHandler current = this.rowDeletedHandler;
                    ItemRowChangeEventHandler previous;
                    do
                    {
                        previous = current;
                        ItemRowChangeEventHandler updated = (ItemRowChangeEventHandler) Delegate.Remove(previous, value);
                        current = Interlocked.CompareExchange<ItemRowChangeEventHandler>(ref this.rowDeletedHandler, updated, previous);
                    }
                    while (current != previous);
                }
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0"), MethodImpl(MethodImplOptions.NoInlining), DebuggerNonUserCode]
            public void AddRow(MasterdataDataSet.ExtraRow row)
            {
                this.Rows.Add(row);
            }
        }
    }
}
