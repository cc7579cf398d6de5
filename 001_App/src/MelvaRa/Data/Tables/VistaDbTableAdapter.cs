using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using System.Data.Common;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using VistaDB.Provider;
using MelvaRa.Data.Properties;
using Resources2;

namespace MelvaRa.Data.Tables
{
	[DataObject(true)]
	[Designer("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
	[HelpKeyword("vs.data.TableAdapter")]
	[DesignerCategory("code")]
	[ToolboxItem(true)]
	public class VistaDbTableAdapter : Component
    {
        private VistaDBDataAdapter _adapter;

        private VistaDBConnection _connection;

        private VistaDBTransaction _transaction;

        private VistaDBCommand[] _commandCollection;

        private bool _clearBeforeFill;

        [MethodImpl(MethodImplOptions.NoInlining)]
		[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
		[DebuggerNonUserCode]
		public VistaDbTableAdapter()
		{
			ClearBeforeFill = true;
		}

		[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
		[DebuggerNonUserCode]
		protected internal VistaDBDataAdapter DataAdapter
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (_adapter == null)
				{
					InitAdapter();
				}
				return _adapter;
			}
		}

		[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
		[DebuggerNonUserCode]
		internal VistaDBConnection Connection
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (_connection == null)
				{
					InitConnection();
				}
				return _connection;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_connection = value;
				if (DataAdapter.InsertCommand != null)
				{
					DataAdapter.InsertCommand.Connection = value;
				}
				if (DataAdapter.DeleteCommand != null)
				{
					DataAdapter.DeleteCommand.Connection = value;
				}
				if (DataAdapter.UpdateCommand != null)
				{
					DataAdapter.UpdateCommand.Connection = value;
				}
				for (int i = 0; i < Commands.Length; i++)
				{
					if (Commands[i] != null)
					{
						Commands[i].Connection = value;
					}
				}
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
		internal VistaDBTransaction Transaction
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _transaction;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_transaction = value;
				for (int i = 0; i < Commands.Length; i++)
				{
					Commands[i].Transaction = _transaction;
				}
				if (DataAdapter != null && DataAdapter.DeleteCommand != null)
				{
					DataAdapter.DeleteCommand.Transaction = _transaction;
				}
				if (DataAdapter != null && DataAdapter.InsertCommand != null)
				{
					DataAdapter.InsertCommand.Transaction = _transaction;
				}
				if (DataAdapter != null && DataAdapter.UpdateCommand != null)
				{
					DataAdapter.UpdateCommand.Transaction = _transaction;
				}
			}
		}

		[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
		[DebuggerNonUserCode]
		protected VistaDBCommand[] Commands
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (_commandCollection == null)
				{
					InitCommandCollection();
				}
				return _commandCollection;
			}
		}

		[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
		[DebuggerNonUserCode]
		public bool ClearBeforeFill
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _clearBeforeFill;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_clearBeforeFill = value;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
		[DebuggerNonUserCode]
		private void InitAdapter()
		{
			_adapter = new VistaDBDataAdapter();
			DataTableMapping dataTableMapping = new DataTableMapping();
			dataTableMapping.SourceTable = StringTable.DecodeString(606482);
			dataTableMapping.DataSetTable = StringTable.DecodeString(606496);
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(606514), StringTable.DecodeString(606522));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(606530), StringTable.DecodeString(606558));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(606586), StringTable.DecodeString(606598));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(606610), StringTable.DecodeString(606626));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(606642), StringTable.DecodeString(606656));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(606670), StringTable.DecodeString(606698));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(606726), StringTable.DecodeString(606744));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(606762), StringTable.DecodeString(606796));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(606830), StringTable.DecodeString(606870));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(606910), StringTable.DecodeString(606956));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(607002), StringTable.DecodeString(607054));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(607106), StringTable.DecodeString(607166));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(607226), StringTable.DecodeString(607246));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(607266), StringTable.DecodeString(607300));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(607334), StringTable.DecodeString(607362));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(607390), StringTable.DecodeString(607426));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(607462), StringTable.DecodeString(607504));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(607546), StringTable.DecodeString(607588));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(607630), StringTable.DecodeString(607672));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(607714), StringTable.DecodeString(607748));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(607782), StringTable.DecodeString(607816));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(607850), StringTable.DecodeString(607890));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(607930), StringTable.DecodeString(607964));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(607998), StringTable.DecodeString(608022));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(608046), StringTable.DecodeString(608064));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(608082), StringTable.DecodeString(608104));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(608126), StringTable.DecodeString(608144));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(608162), StringTable.DecodeString(608184));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(608206), StringTable.DecodeString(608224));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(608242), StringTable.DecodeString(608260));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(608278), StringTable.DecodeString(608298));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(608318), StringTable.DecodeString(608338));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(608358), StringTable.DecodeString(608380));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(608402), StringTable.DecodeString(608428));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(608454), StringTable.DecodeString(608476));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(608498), StringTable.DecodeString(608524));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(608550), StringTable.DecodeString(608572));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(608594), StringTable.DecodeString(608616));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(608638), StringTable.DecodeString(608662));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(608686), StringTable.DecodeString(608710));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(608734), StringTable.DecodeString(608758));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(608782), StringTable.DecodeString(608800));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(608818), StringTable.DecodeString(608840));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(608862), StringTable.DecodeString(608880));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(608898), StringTable.DecodeString(608920));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(608942), StringTable.DecodeString(608960));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(608978), StringTable.DecodeString(608996));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(609014), StringTable.DecodeString(609034));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(609054), StringTable.DecodeString(609074));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(609094), StringTable.DecodeString(609116));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(609138), StringTable.DecodeString(609164));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(609190), StringTable.DecodeString(609212));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(609234), StringTable.DecodeString(609260));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(609286), StringTable.DecodeString(609308));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(609330), StringTable.DecodeString(609352));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(609374), StringTable.DecodeString(609398));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(609422), StringTable.DecodeString(609446));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(609470), StringTable.DecodeString(609482));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(609494), StringTable.DecodeString(609532));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(609570), StringTable.DecodeString(609608));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(609646), StringTable.DecodeString(609680));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(609714), StringTable.DecodeString(609748));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(609782), StringTable.DecodeString(609812));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(609842), StringTable.DecodeString(609854));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(609866), StringTable.DecodeString(609900));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(609934), StringTable.DecodeString(609954));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(609974), StringTable.DecodeString(609986));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(609998), StringTable.DecodeString(610036));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(610074), StringTable.DecodeString(610080));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(610086), StringTable.DecodeString(610112));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(610138), StringTable.DecodeString(610176));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(610214), StringTable.DecodeString(610258));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(610302), StringTable.DecodeString(610346));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(610390), StringTable.DecodeString(610434));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(610478), StringTable.DecodeString(610522));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(610566), StringTable.DecodeString(610610));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(610654), StringTable.DecodeString(610698));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(610742), StringTable.DecodeString(610782));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(610822), StringTable.DecodeString(610862));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(610902), StringTable.DecodeString(610942));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(610982), StringTable.DecodeString(611022));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(611062), StringTable.DecodeString(611102));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(611142), StringTable.DecodeString(611182));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(611222), StringTable.DecodeString(611254));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(611286), StringTable.DecodeString(611320));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(611354), StringTable.DecodeString(611376));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(611398), StringTable.DecodeString(611424));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(611450), StringTable.DecodeString(611498));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(611546), StringTable.DecodeString(611584));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(611622), StringTable.DecodeString(611640));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(611658), StringTable.DecodeString(611688));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(611718), StringTable.DecodeString(611748));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(611778), StringTable.DecodeString(611814));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(611850), StringTable.DecodeString(611884));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(611918), StringTable.DecodeString(611958));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(611998), StringTable.DecodeString(612050));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(612102), StringTable.DecodeString(612132));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(612162), StringTable.DecodeString(612192));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(612222), StringTable.DecodeString(612252));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(612282), StringTable.DecodeString(612338));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(612394), StringTable.DecodeString(612428));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(612462), StringTable.DecodeString(612496));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(612530), StringTable.DecodeString(612564));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(612598), StringTable.DecodeString(612650));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(612702), StringTable.DecodeString(612732));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(612762), StringTable.DecodeString(612792));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(612822), StringTable.DecodeString(612852));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(612882), StringTable.DecodeString(612938));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(612994), StringTable.DecodeString(613028));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(613062), StringTable.DecodeString(613096));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(613130), StringTable.DecodeString(613164));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(613198), StringTable.DecodeString(613228));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(613258), StringTable.DecodeString(613292));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(613326), StringTable.DecodeString(613356));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(613386), StringTable.DecodeString(613420));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(613454), StringTable.DecodeString(613498));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(613542), StringTable.DecodeString(613586));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(613630), StringTable.DecodeString(613674));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(613718), StringTable.DecodeString(613762));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(613806), StringTable.DecodeString(613850));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(613894), StringTable.DecodeString(613938));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(613982), StringTable.DecodeString(613998));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(614014), StringTable.DecodeString(614056));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(614098), StringTable.DecodeString(614132));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(614166), StringTable.DecodeString(614196));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(614226), StringTable.DecodeString(614242));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(614258), StringTable.DecodeString(614296));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(614334), StringTable.DecodeString(614364));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(614394), StringTable.DecodeString(614436));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(614478), StringTable.DecodeString(614494));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(614510), StringTable.DecodeString(614552));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(614594), StringTable.DecodeString(614628));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(614662), StringTable.DecodeString(614692));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(614722), StringTable.DecodeString(614738));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(614754), StringTable.DecodeString(614792));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(614830), StringTable.DecodeString(614860));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(614890), StringTable.DecodeString(614932));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(614974), StringTable.DecodeString(615004));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(615034), StringTable.DecodeString(615064));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(615094), StringTable.DecodeString(615124));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(615154), StringTable.DecodeString(615184));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(615214), StringTable.DecodeString(615246));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(615278), StringTable.DecodeString(615310));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(615342), StringTable.DecodeString(615360));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(615378), StringTable.DecodeString(615424));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(615470), StringTable.DecodeString(615514));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(615558), StringTable.DecodeString(615590));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(615622), StringTable.DecodeString(615654));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(615686), StringTable.DecodeString(615722));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(615758), StringTable.DecodeString(615800));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(615842), StringTable.DecodeString(615882));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(615922), StringTable.DecodeString(615968));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(616014), StringTable.DecodeString(616040));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(616066), StringTable.DecodeString(616104));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(616142), StringTable.DecodeString(616184));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(616226), StringTable.DecodeString(616264));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(616302), StringTable.DecodeString(616344));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(616386), StringTable.DecodeString(616422));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(616458), StringTable.DecodeString(616502));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(616546), StringTable.DecodeString(616576));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(616606), StringTable.DecodeString(616616));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(616626), StringTable.DecodeString(616640));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(616654), StringTable.DecodeString(616696));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(616738), StringTable.DecodeString(616778));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(616818), StringTable.DecodeString(616854));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(616890), StringTable.DecodeString(616914));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(616938), StringTable.DecodeString(616958));
			dataTableMapping.ColumnMappings.Add(StringTable.DecodeString(616978), StringTable.DecodeString(617000));
			((DataAdapter)_adapter).TableMappings.Add(dataTableMapping);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
		[DebuggerNonUserCode]
		private void InitConnection()
		{
			_connection = new VistaDBConnection();
			((DbConnection)_connection).ConnectionString = Settings.Default.ConnectionStringMelvaRa;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[DebuggerNonUserCode]
		[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
		private void InitCommandCollection()
		{
			_commandCollection = new VistaDBCommand[1];
			_commandCollection[0] = new VistaDBCommand();
			_commandCollection[0].Connection = Connection;
			((DbCommand)_commandCollection[0]).CommandText = StringTable.DecodeString(617022);
			((DbCommand)_commandCollection[0]).CommandType = CommandType.Text;
		}

		[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
		[DataObjectMethod(DataObjectMethodType.Fill, true)]
		[HelpKeyword("vs.data.TableAdapter")]
		[DebuggerNonUserCode]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int Fill(TypedDataSets.AnchorDataSet.AnchorDataTable4 dataTable)
		{
			DataAdapter.SelectCommand = Commands[0];
			if (ClearBeforeFill)
			{
				dataTable.Clear();
			}

			return ((DbDataAdapter)DataAdapter).Fill((DataTable)dataTable);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[DataObjectMethod(DataObjectMethodType.Select, true)]
		[HelpKeyword("vs.data.TableAdapter")]
		[DebuggerNonUserCode]
		[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
		public virtual TypedDataSets.AnchorDataSet.AnchorDataTable4 GetData()
		{
			DataAdapter.SelectCommand = Commands[0];
			TypedDataSets.AnchorDataSet.AnchorDataTable4 dataTable = new TypedDataSets.AnchorDataSet.AnchorDataTable4();
			((DbDataAdapter)DataAdapter).Fill((DataTable)dataTable);
			return dataTable;
		}
	}
}
