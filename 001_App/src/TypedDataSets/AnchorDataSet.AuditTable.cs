using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Management;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace TypedDataSets
{
	public partial class AnchorDataSet : DataSet
	{
		public partial class AuditTable : TypedTableBase<MeasurementRow>
		{
			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal void InitVars()
			{
				idColumn = ((DataTable)this).Columns[Resources2.StringTable.DecodeString(704770)];
				labelColumn = ((DataTable)this).Columns[Resources2.StringTable.DecodeString(704778)];
				metric1Column = ((DataTable)this).Columns[Resources2.StringTable.DecodeString(704802)];
				metric2Column = ((DataTable)this).Columns[Resources2.StringTable.DecodeString(704822)];
				metric3Column = ((DataTable)this).Columns[Resources2.StringTable.DecodeString(704842)];
				heightColumn = ((DataTable)this).Columns[Resources2.StringTable.DecodeString(704862)];
				lengthColumn = ((DataTable)this).Columns[Resources2.StringTable.DecodeString(704882)];
				depthColumn = ((DataTable)this).Columns[Resources2.StringTable.DecodeString(704902)];
				metric7Column = ((DataTable)this).Columns[Resources2.StringTable.DecodeString(704922)];
				endTickColumn = ((DataTable)this).Columns[Resources2.StringTable.DecodeString(704942)];
				metric9Column = ((DataTable)this).Columns[Resources2.StringTable.DecodeString(704962)];
				gainColumn = ((DataTable)this).Columns[Resources2.StringTable.DecodeString(704982)];
				intValue1Column = ((DataTable)this).Columns[Resources2.StringTable.DecodeString(705020)];
				intValue2Column = ((DataTable)this).Columns[Resources2.StringTable.DecodeString(705048)];
				intValue3Column = ((DataTable)this).Columns[Resources2.StringTable.DecodeString(705074)];
				intValue4Column = ((DataTable)this).Columns[Resources2.StringTable.DecodeString(705104)];
			}

			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
			[MethodImpl(MethodImplOptions.NoInlining)]
			private void InitClass()
			{
				idColumn = new DataColumn(Resources2.StringTable.DecodeString(705136), typeof(long), null, MappingType.Element);
				((DataTable)this).Columns.Add(idColumn);
				labelColumn = new DataColumn(Resources2.StringTable.DecodeString(705144), typeof(long), null, MappingType.Element);
				((DataTable)this).Columns.Add(labelColumn);
				metric1Column = new DataColumn(Resources2.StringTable.DecodeString(705168), typeof(double), null, MappingType.Element);
				((DataTable)this).Columns.Add(metric1Column);
				metric2Column = new DataColumn(Resources2.StringTable.DecodeString(705188), typeof(double), null, MappingType.Element);
				((DataTable)this).Columns.Add(metric2Column);
				metric3Column = new DataColumn(Resources2.StringTable.DecodeString(705208), typeof(double), null, MappingType.Element);
				((DataTable)this).Columns.Add(metric3Column);
				heightColumn = new DataColumn(Resources2.StringTable.DecodeString(705228), typeof(double), null, MappingType.Element);
				((DataTable)this).Columns.Add(heightColumn);
				lengthColumn = new DataColumn(Resources2.StringTable.DecodeString(705248), typeof(double), null, MappingType.Element);
				((DataTable)this).Columns.Add(lengthColumn);
				depthColumn = new DataColumn(Resources2.StringTable.DecodeString(705268), typeof(double), null, MappingType.Element);
				((DataTable)this).Columns.Add(depthColumn);
				metric7Column = new DataColumn(Resources2.StringTable.DecodeString(705288), typeof(double), null, MappingType.Element);
				((DataTable)this).Columns.Add(metric7Column);
				endTickColumn = new DataColumn(Resources2.StringTable.DecodeString(705308), typeof(double), null, MappingType.Element);
				((DataTable)this).Columns.Add(endTickColumn);
				metric9Column = new DataColumn(Resources2.StringTable.DecodeString(705328), typeof(double), null, MappingType.Element);
				((DataTable)this).Columns.Add(metric9Column);
				gainColumn = new DataColumn(Resources2.StringTable.DecodeString(705348), typeof(double), null, MappingType.Element);
				((DataTable)this).Columns.Add(gainColumn);
				intValue1Column = new DataColumn(Resources2.StringTable.DecodeString(705386), typeof(int), null, MappingType.Element);
				((DataTable)this).Columns.Add(intValue1Column);
				intValue2Column = new DataColumn(Resources2.StringTable.DecodeString(705414), typeof(int), null, MappingType.Element);
				((DataTable)this).Columns.Add(intValue2Column);
				intValue3Column = new DataColumn(Resources2.StringTable.DecodeString(705440), typeof(int), null, MappingType.Element);
				((DataTable)this).Columns.Add(intValue3Column);
				intValue4Column = new DataColumn(Resources2.StringTable.DecodeString(705470), typeof(int), null, MappingType.Element);
				((DataTable)this).Columns.Add(intValue4Column);
				((DataTable)this).Constraints.Add((Constraint)new UniqueConstraint(Resources2.StringTable.DecodeString(705502), new DataColumn[1] { idColumn }, isPrimaryKey: true));
				idColumn.AllowDBNull = false;
				idColumn.Unique = true;
				labelColumn.AllowDBNull = false;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
			public MeasurementRow CreateRow()
			{
				return (MeasurementRow)((DataTable)this).NewRow();
			}

			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
			[DebuggerNonUserCode]
			[MethodImpl(MethodImplOptions.NoInlining)]
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
			{
				return new MeasurementRow(builder);
			}

			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
			[DebuggerNonUserCode]
			[MethodImpl(MethodImplOptions.NoInlining)]
			protected override Type GetRowType()
			{
				return typeof(MeasurementRow);
			}

			[DebuggerNonUserCode]
			[MethodImpl(MethodImplOptions.NoInlining)]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
			protected override void OnRowChanged(DataRowChangeEventArgs e)
			{
				base.OnRowChanged(e);
				if (rowChangedHandler != null)
				{
					rowChangedHandler.Invoke(this, new AnchorRowChangeEvent8((MeasurementRow)e.Row, e.Action));
				}
			}

			[DebuggerNonUserCode]
			[MethodImpl(MethodImplOptions.NoInlining)]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
			protected override void OnRowChanging(DataRowChangeEventArgs e)
			{
				base.OnRowChanging(e);
				if (rowChangingHandler != null)
				{
					rowChangingHandler.Invoke(this, new AnchorRowChangeEvent8((MeasurementRow)e.Row, e.Action));
				}
			}

			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
			[MethodImpl(MethodImplOptions.NoInlining)]
			protected override void OnRowDeleted(DataRowChangeEventArgs e)
			{
				base.OnRowDeleted(e);
				if (rowDeletedHandler != null)
				{
					rowDeletedHandler.Invoke(this, new AnchorRowChangeEvent8((MeasurementRow)e.Row, e.Action));
				}
			}

			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
			[DebuggerNonUserCode]
			[MethodImpl(MethodImplOptions.NoInlining)]
			protected override void OnRowDeleting(DataRowChangeEventArgs e)
			{
				base.OnRowDeleting(e);
				if (rowDeletingHandler != null)
				{
					rowDeletingHandler.Invoke(this, new AnchorRowChangeEvent8((MeasurementRow)e.Row, e.Action));
				}
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
			public void RemoveRow(MeasurementRow row)
			{
				((DataTable)this).Rows.Remove((DataRow)row);
			}

			[DebuggerNonUserCode]
			[MethodImpl(MethodImplOptions.NoInlining)]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
			public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs)
			{
				XmlSchemaComplexType xmlSchemaComplexType = new XmlSchemaComplexType();
				XmlSchemaSequence xmlSchemaSequence = new XmlSchemaSequence();
				AnchorDataSet anchorDataSet = new AnchorDataSet();
				XmlSchemaAny item = new XmlSchemaAny
				{
					Namespace = Resources2.StringTable.DecodeString(705528),
					MinOccurs = 0m,
					MaxOccurs = decimal.MaxValue,
					ProcessContents = XmlSchemaContentProcessing.Lax
				};
				xmlSchemaSequence.Items.Add(item);
				XmlSchemaAny item2 = new XmlSchemaAny
				{
					Namespace = Resources2.StringTable.DecodeString(705596),
					MinOccurs = 1m,
					ProcessContents = XmlSchemaContentProcessing.Lax
				};
				xmlSchemaSequence.Items.Add(item2);
				XmlSchemaAttribute xmlSchemaAttribute = new XmlSchemaAttribute
				{
					Name = Resources2.StringTable.DecodeString(705682),
					FixedValue = anchorDataSet.Namespace
				};
				xmlSchemaComplexType.Attributes.Add(xmlSchemaAttribute);
				XmlSchemaAttribute xmlSchemaAttribute2 = new XmlSchemaAttribute
				{
					Name = Resources2.StringTable.DecodeString(705704),
					FixedValue = Resources2.StringTable.DecodeString(705734)
				};
				xmlSchemaComplexType.Attributes.Add(xmlSchemaAttribute2);
				xmlSchemaComplexType.Particle = xmlSchemaSequence;
				XmlSchema schemaSerializable = anchorDataSet.GetSchemaSerializable();
				if (xs.Contains(schemaSerializable.TargetNamespace))
				{
					MemoryStream memoryStream = new MemoryStream();
					MemoryStream memoryStream2 = new MemoryStream();
					try
					{
						schemaSerializable.Write(memoryStream);
						IEnumerator enumerator = xs.Schemas(schemaSerializable.TargetNamespace).GetEnumerator();
						while (enumerator.MoveNext())
						{
							XmlSchema obj = (XmlSchema)enumerator.Current;
							memoryStream2.SetLength(0L);
							obj.Write(memoryStream2);
							if (memoryStream.Length == memoryStream2.Length)
							{
								memoryStream.Position = 0L;
								memoryStream2.Position = 0L;
								do
								{
								}
								while (memoryStream.Position != memoryStream.Length && memoryStream.ReadByte() == memoryStream2.ReadByte());
								if (memoryStream.Position == memoryStream.Length)
								{
									return xmlSchemaComplexType;
								}
							}
						}
					}
					finally
					{
						if (memoryStream != null)
						{
							((IDisposable)memoryStream).Dispose();
						}
						if (memoryStream2 != null)
						{
							((IDisposable)memoryStream2).Dispose();
						}
					}
				}
				xs.Add(schemaSerializable);
				return xmlSchemaComplexType;
			}
		}

		/// <summary>Represents strongly named DataRow class.</summary>
		public partial class CategoryRow : DataRow
		{
			private DetailDataTable table;

			[MethodImpl(MethodImplOptions.NoInlining)]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
			[DebuggerNonUserCode]
			internal CategoryRow(DataRowBuilder rb)
				: base(rb)
			{
				table = (DetailDataTable)((DataRow)this).Table;
			}

			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
			public long Id
			{
				get
				{
					return (long)((DataRow)this)[table.IdColumn];
				}
				set
				{
					((DataRow)this)[table.IdColumn] = value;
				}
			}

			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
			[DebuggerNonUserCode]
			public long ParentId
			{
				get
				{
					return (long)((DataRow)this)[table.ParentIdColumn];
				}
				set
				{
					((DataRow)this)[table.ParentIdColumn] = value;
				}
			}

			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
			[DebuggerNonUserCode]
			public string Title
			{
				get
				{
					return (string)((DataRow)this)[table.NameColumn];
				}
				set
				{
					((DataRow)this)[table.NameColumn] = value;
				}
			}

			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
			[DebuggerNonUserCode]
			public string Description
			{
				get
				{
					return (string)((DataRow)this)[table.TitleColumn];
				}
				set
				{
					((DataRow)this)[table.TitleColumn] = value;
				}
			}

			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
			[DebuggerNonUserCode]
			public long Quantity2
			{
				get
				{
					try
					{
						return (long)((DataRow)this)[table.OwnerColumn];
					}
					catch (InvalidCastException inner)
					{
						throw new StrongTypingException(Resources2.StringTable.DecodeString(705790), inner);
					}
				}
				set
				{
					((DataRow)this)[table.OwnerColumn] = value;
				}
			}

			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
			[DebuggerNonUserCode]
			public bool IsActive2
			{
				get
				{
					return (bool)((DataRow)this)[table.CodeColumn];
				}
				set
				{
					((DataRow)this)[table.CodeColumn] = value;
				}
			}

			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
			[DebuggerNonUserCode]
			public bool IsVisible
			{
				get
				{
					return (bool)((DataRow)this)[table.KeyColumn];
				}
				set
				{
					((DataRow)this)[table.KeyColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
			public int Rank
			{
				get
				{
					try
					{
						return (int)((DataRow)this)[table.DateColumn];
					}
					catch (InvalidCastException inner)
					{
						throw new StrongTypingException(Resources2.StringTable.DecodeString(705930), inner);
					}
				}
				set
				{
					((DataRow)this)[table.DateColumn] = value;
				}
			}

			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
			[DebuggerNonUserCode]
			public bool IsArchived
			{
				get
				{
					return (bool)((DataRow)this)[table.ValueColumn];
				}
				set
				{
					((DataRow)this)[table.ValueColumn] = value;
				}
			}

			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
			[DebuggerNonUserCode]
			public long Size2
			{
				get
				{
					return (long)((DataRow)this)[table.NoteColumn];
				}
				set
				{
					((DataRow)this)[table.NoteColumn] = value;
				}
			}

			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
			[DebuggerNonUserCode]
			public long Offset
			{
				get
				{
					return (long)((DataRow)this)[table.Weight];
				}
				set
				{
					((DataRow)this)[table.Weight] = value;
				}
			}

			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
			[DebuggerNonUserCode]
			public int Width
			{
				get
				{
					try
					{
						return (int)((DataRow)this)[table.Quantity];
					}
					catch (InvalidCastException inner)
					{
						throw new StrongTypingException(Resources2.StringTable.DecodeString(706070), inner);
					}
				}
				set
				{
					((DataRow)this)[table.Quantity] = value;
				}
			}

			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
			public int Height
			{
				get
				{
					try
					{
						return (int)((DataRow)this)[table.Rank];
					}
					catch (InvalidCastException inner)
					{
						throw new StrongTypingException(Resources2.StringTable.DecodeString(706194), inner);
					}
				}
				set
				{
					((DataRow)this)[table.Rank] = value;
				}
			}

			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
			public long StartTick
			{
				get
				{
					try
					{
						return (long)((DataRow)this)[table.Tags];
					}
					catch (InvalidCastException inner)
					{
						throw new StrongTypingException(Resources2.StringTable.DecodeString(706326), inner);
					}
				}
				set
				{
					((DataRow)this)[table.Tags] = value;
				}
			}

			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
			public long EndTick
			{
				get
				{
					try
					{
						return (long)((DataRow)this)[table.Total];
					}
					catch (InvalidCastException inner)
					{
						throw new StrongTypingException(Resources2.StringTable.DecodeString(706460), inner);
					}
				}
				set
				{
					((DataRow)this)[table.Total] = value;
				}
			}

			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
			[DebuggerNonUserCode]
			public int Priority
			{
				get
				{
					return (int)((DataRow)this)[table.Level];
				}
				set
				{
					((DataRow)this)[table.Level] = value;
				}
			}

			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
			public string Notes2
			{
				get
				{
					try
					{
						return (string)((DataRow)this)[table.Notes];
					}
					catch (InvalidCastException inner)
					{
						throw new StrongTypingException(Resources2.StringTable.DecodeString(706604), inner);
					}
				}
				set
				{
					((DataRow)this)[table.Notes] = value;
				}
			}
		}
	}
}
