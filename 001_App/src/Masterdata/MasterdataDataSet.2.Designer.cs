namespace Masterdata {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("DataSetMasterdata")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class MasterdataDataSet : global::System.Data.DataSet {
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class MasterdataDataTable : global::System.Data.TypedTableBase<MasterdataRow2> {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            internal void InitColumns() {
                this.dataColumn1 = base.Columns[Resources2.StringTable.DecodeString(781586)];
                this.dataColumn2 = base.Columns[Resources2.StringTable.DecodeString(781600)];
                this.dataColumn3 = base.Columns[Resources2.StringTable.DecodeString(781632)];
                this.dataColumn4 = base.Columns[Resources2.StringTable.DecodeString(781650)];
                this.dataColumn5 = base.Columns[Resources2.StringTable.DecodeString(781676)];
                this.dataColumn6 = base.Columns[Resources2.StringTable.DecodeString(781708)];
                this.dataColumn7 = base.Columns[Resources2.StringTable.DecodeString(781746)];
                this.dataColumn8 = base.Columns[Resources2.StringTable.DecodeString(781764)];
                this.dataColumn9 = base.Columns[Resources2.StringTable.DecodeString(781784)];
                this.dataColumn10 = base.Columns[Resources2.StringTable.DecodeString(781808)];
                this.dataColumn11 = base.Columns[Resources2.StringTable.DecodeString(781832)];
                this.dataColumn12 = base.Columns[Resources2.StringTable.DecodeString(781846)];
                this.dataColumn13 = base.Columns[Resources2.StringTable.DecodeString(781880)];
                this.dataColumn14 = base.Columns[Resources2.StringTable.DecodeString(781904)];
                this.dataColumn15 = base.Columns[Resources2.StringTable.DecodeString(781924)];
                this.dataColumn16 = base.Columns[Resources2.StringTable.DecodeString(781944)];
                this.dataColumn17 = base.Columns[Resources2.StringTable.DecodeString(781974)];
                this.dataColumn18 = base.Columns[Resources2.StringTable.DecodeString(782000)];
                this.dataColumn19 = base.Columns[Resources2.StringTable.DecodeString(782030)];
                this.dataColumn20 = base.Columns[Resources2.StringTable.DecodeString(782058)];
                this.dataColumn21 = base.Columns[Resources2.StringTable.DecodeString(782070)];
                this.dataColumn22 = base.Columns[Resources2.StringTable.DecodeString(782086)];
                this.dataColumn23 = base.Columns[Resources2.StringTable.DecodeString(782100)];
                this.dataColumn24 = base.Columns[Resources2.StringTable.DecodeString(782128)];
                this.dataColumn25 = base.Columns[Resources2.StringTable.DecodeString(782146)];
                this.dataColumn26 = base.Columns[Resources2.StringTable.DecodeString(782180)];
                this.dataColumn27 = base.Columns[Resources2.StringTable.DecodeString(782220)];
                this.dataColumn28 = base.Columns[Resources2.StringTable.DecodeString(782266)];
                this.dataColumn29 = base.Columns[Resources2.StringTable.DecodeString(782318)];
                this.dataColumn30 = base.Columns[Resources2.StringTable.DecodeString(782378)];
                this.dataColumn31 = base.Columns[Resources2.StringTable.DecodeString(782414)];
                this.dataColumn32 = base.Columns[Resources2.StringTable.DecodeString(782456)];
                this.dataColumn33 = base.Columns[Resources2.StringTable.DecodeString(782498)];
                this.dataColumn34 = base.Columns[Resources2.StringTable.DecodeString(782540)];
                this.dataColumn35 = base.Columns[Resources2.StringTable.DecodeString(782574)];
                this.dataColumn36 = base.Columns[Resources2.StringTable.DecodeString(782608)];
                this.dataColumn37 = base.Columns[Resources2.StringTable.DecodeString(782652)];
                this.dataColumn38 = base.Columns[Resources2.StringTable.DecodeString(782692)];
                this.dataColumn39 = base.Columns[Resources2.StringTable.DecodeString(782726)];
                this.dataColumn40 = base.Columns[Resources2.StringTable.DecodeString(782750)];
                this.dataColumn41 = base.Columns[Resources2.StringTable.DecodeString(782768)];
                this.dataColumn42 = base.Columns[Resources2.StringTable.DecodeString(782790)];
                this.dataColumn43 = base.Columns[Resources2.StringTable.DecodeString(782808)];
                this.dataColumn44 = base.Columns[Resources2.StringTable.DecodeString(782830)];
                this.dataColumn45 = base.Columns[Resources2.StringTable.DecodeString(782848)];
                this.dataColumn46 = base.Columns[Resources2.StringTable.DecodeString(782866)];
                this.dataColumn47 = base.Columns[Resources2.StringTable.DecodeString(782886)];
                this.dataColumn48 = base.Columns[Resources2.StringTable.DecodeString(782906)];
                this.dataColumn49 = base.Columns[Resources2.StringTable.DecodeString(782928)];
                this.dataColumn50 = base.Columns[Resources2.StringTable.DecodeString(782954)];
                this.dataColumn51 = base.Columns[Resources2.StringTable.DecodeString(782976)];
                this.dataColumn52 = base.Columns[Resources2.StringTable.DecodeString(783002)];
                this.dataColumn53 = base.Columns[Resources2.StringTable.DecodeString(783024)];
                this.dataColumn54 = base.Columns[Resources2.StringTable.DecodeString(783046)];
                this.dataColumn55 = base.Columns[Resources2.StringTable.DecodeString(783070)];
                this.dataColumn56 = base.Columns[Resources2.StringTable.DecodeString(783094)];
                this.dataColumn57 = base.Columns[Resources2.StringTable.DecodeString(783118)];
                this.dataColumn58 = base.Columns[Resources2.StringTable.DecodeString(783136)];
                this.dataColumn59 = base.Columns[Resources2.StringTable.DecodeString(783158)];
                this.dataColumn60 = base.Columns[Resources2.StringTable.DecodeString(783176)];
                this.dataColumn61 = base.Columns[Resources2.StringTable.DecodeString(783198)];
                this.dataColumn62 = base.Columns[Resources2.StringTable.DecodeString(783216)];
                this.dataColumn63 = base.Columns[Resources2.StringTable.DecodeString(783234)];
                this.dataColumn64 = base.Columns[Resources2.StringTable.DecodeString(783254)];
                this.dataColumn65 = base.Columns[Resources2.StringTable.DecodeString(783274)];
                this.dataColumn66 = base.Columns[Resources2.StringTable.DecodeString(783296)];
                this.dataColumn67 = base.Columns[Resources2.StringTable.DecodeString(783322)];
                this.dataColumn68 = base.Columns[Resources2.StringTable.DecodeString(783344)];
                this.dataColumn69 = base.Columns[Resources2.StringTable.DecodeString(783370)];
                this.dataColumn70 = base.Columns[Resources2.StringTable.DecodeString(783392)];
                this.dataColumn71 = base.Columns[Resources2.StringTable.DecodeString(783414)];
                this.dataColumn72 = base.Columns[Resources2.StringTable.DecodeString(783438)];
                this.dataColumn73 = base.Columns[Resources2.StringTable.DecodeString(783462)];
                this.dataColumn74 = base.Columns[Resources2.StringTable.DecodeString(783474)];
                this.dataColumn75 = base.Columns[Resources2.StringTable.DecodeString(783512)];
                this.dataColumn76 = base.Columns[Resources2.StringTable.DecodeString(783550)];
                this.dataColumn77 = base.Columns[Resources2.StringTable.DecodeString(783584)];
                this.dataColumn78 = base.Columns[Resources2.StringTable.DecodeString(783618)];
                this.dataColumn79 = base.Columns[Resources2.StringTable.DecodeString(783648)];
                this.dataColumn80 = base.Columns[Resources2.StringTable.DecodeString(783660)];
                this.dataColumn81 = base.Columns[Resources2.StringTable.DecodeString(783694)];
                this.dataColumn82 = base.Columns[Resources2.StringTable.DecodeString(783714)];
                this.dataColumn83 = base.Columns[Resources2.StringTable.DecodeString(783726)];
                this.dataColumn84 = base.Columns[Resources2.StringTable.DecodeString(783764)];
                this.dataColumn85 = base.Columns[Resources2.StringTable.DecodeString(783770)];
                this.dataColumn86 = base.Columns[Resources2.StringTable.DecodeString(783796)];
                this.dataColumn87 = base.Columns[Resources2.StringTable.DecodeString(783834)];
                this.dataColumn88 = base.Columns[Resources2.StringTable.DecodeString(783878)];
                this.dataColumn89 = base.Columns[Resources2.StringTable.DecodeString(783922)];
                this.dataColumn90 = base.Columns[Resources2.StringTable.DecodeString(783966)];
                this.dataColumn91 = base.Columns[Resources2.StringTable.DecodeString(784010)];
                this.dataColumn92 = base.Columns[Resources2.StringTable.DecodeString(784054)];
                this.dataColumn93 = base.Columns[Resources2.StringTable.DecodeString(784098)];
                this.dataColumn94 = base.Columns[Resources2.StringTable.DecodeString(784138)];
                this.dataColumn95 = base.Columns[Resources2.StringTable.DecodeString(784178)];
                this.dataColumn96 = base.Columns[Resources2.StringTable.DecodeString(784218)];
                this.dataColumn97 = base.Columns[Resources2.StringTable.DecodeString(784258)];
                this.dataColumn98 = base.Columns[Resources2.StringTable.DecodeString(784298)];
                this.dataColumn99 = base.Columns[Resources2.StringTable.DecodeString(784338)];
                this.dataColumn100 = base.Columns[Resources2.StringTable.DecodeString(784370)];
                this.dataColumn101 = base.Columns[Resources2.StringTable.DecodeString(784404)];
                this.dataColumn102 = base.Columns[Resources2.StringTable.DecodeString(784440)];
                this.dataColumn103 = base.Columns[Resources2.StringTable.DecodeString(784462)];
                this.dataColumn104 = base.Columns[Resources2.StringTable.DecodeString(784488)];
                this.dataColumn105 = base.Columns[Resources2.StringTable.DecodeString(784506)];
                this.dataColumn106 = base.Columns[Resources2.StringTable.DecodeString(784536)];
                this.dataColumn107 = base.Columns[Resources2.StringTable.DecodeString(784566)];
                this.dataColumn108 = base.Columns[Resources2.StringTable.DecodeString(784602)];
                this.dataColumn109 = base.Columns[Resources2.StringTable.DecodeString(784636)];
                this.dataColumn110 = base.Columns[Resources2.StringTable.DecodeString(784676)];
                this.dataColumn111 = base.Columns[Resources2.StringTable.DecodeString(784728)];
                this.dataColumn112 = base.Columns[Resources2.StringTable.DecodeString(784758)];
                this.dataColumn113 = base.Columns[Resources2.StringTable.DecodeString(784788)];
                this.dataColumn114 = base.Columns[Resources2.StringTable.DecodeString(784818)];
                this.dataColumn115 = base.Columns[Resources2.StringTable.DecodeString(784874)];
                this.dataColumn116 = base.Columns[Resources2.StringTable.DecodeString(784908)];
                this.dataColumn117 = base.Columns[Resources2.StringTable.DecodeString(784942)];
                this.dataColumn118 = base.Columns[Resources2.StringTable.DecodeString(784976)];
                this.dataColumn119 = base.Columns[Resources2.StringTable.DecodeString(785028)];
                this.dataColumn120 = base.Columns[Resources2.StringTable.DecodeString(785058)];
                this.dataColumn121 = base.Columns[Resources2.StringTable.DecodeString(785088)];
                this.dataColumn122 = base.Columns[Resources2.StringTable.DecodeString(785118)];
                this.dataColumn123 = base.Columns[Resources2.StringTable.DecodeString(785174)];
                this.dataColumn124 = base.Columns[Resources2.StringTable.DecodeString(785208)];
                this.dataColumn125 = base.Columns[Resources2.StringTable.DecodeString(785242)];
                this.dataColumn126 = base.Columns[Resources2.StringTable.DecodeString(785276)];
                this.dataColumn127 = base.Columns[Resources2.StringTable.DecodeString(785306)];
                this.dataColumn128 = base.Columns[Resources2.StringTable.DecodeString(785340)];
                this.dataColumn129 = base.Columns[Resources2.StringTable.DecodeString(785370)];
                this.dataColumn130 = base.Columns[Resources2.StringTable.DecodeString(785404)];
                this.dataColumn131 = base.Columns[Resources2.StringTable.DecodeString(785436)];
                this.dataColumn132 = base.Columns[Resources2.StringTable.DecodeString(785468)];
                this.dataColumn133 = base.Columns[Resources2.StringTable.DecodeString(785496)];
                this.dataColumn134 = base.Columns[Resources2.StringTable.DecodeString(785538)];
                this.dataColumn135 = base.Columns[Resources2.StringTable.DecodeString(785578)];
                this.dataColumn136 = base.Columns[Resources2.StringTable.DecodeString(785602)];
                this.dataColumn137 = base.Columns[Resources2.StringTable.DecodeString(785616)];
                this.dataColumn138 = base.Columns[Resources2.StringTable.DecodeString(785644)];
                this.dataColumn139 = base.Columns[Resources2.StringTable.DecodeString(785662)];
                this.dataColumn140 = base.Columns[Resources2.StringTable.DecodeString(785692)];
                this.dataColumn141 = base.Columns[Resources2.StringTable.DecodeString(785714)];
                this.dataColumn142 = base.Columns[Resources2.StringTable.DecodeString(785726)];
                this.dataColumn143 = base.Columns[Resources2.StringTable.DecodeString(785760)];
                this.dataColumn144 = base.Columns[Resources2.StringTable.DecodeString(785814)];
                this.dataColumn145 = base.Columns[Resources2.StringTable.DecodeString(785858)];
                this.dataColumn146 = base.Columns[Resources2.StringTable.DecodeString(785902)];
                this.dataColumn147 = base.Columns[Resources2.StringTable.DecodeString(785946)];
                this.dataColumn148 = base.Columns[Resources2.StringTable.DecodeString(785990)];
                this.dataColumn149 = base.Columns[Resources2.StringTable.DecodeString(786034)];
                this.dataColumn150 = base.Columns[Resources2.StringTable.DecodeString(786078)];
                this.dataColumn151 = base.Columns[Resources2.StringTable.DecodeString(786108)];
                this.dataColumn152 = base.Columns[Resources2.StringTable.DecodeString(786138)];
                this.dataColumn153 = base.Columns[Resources2.StringTable.DecodeString(786168)];
                this.dataColumn154 = base.Columns[Resources2.StringTable.DecodeString(786198)];
                this.dataColumn155 = base.Columns[Resources2.StringTable.DecodeString(786214)];
                this.dataColumn156 = base.Columns[Resources2.StringTable.DecodeString(786256)];
                this.dataColumn157 = base.Columns[Resources2.StringTable.DecodeString(786290)];
                this.dataColumn158 = base.Columns[Resources2.StringTable.DecodeString(786320)];
                this.dataColumn159 = base.Columns[Resources2.StringTable.DecodeString(786336)];
                this.dataColumn160 = base.Columns[Resources2.StringTable.DecodeString(786374)];
                this.dataColumn161 = base.Columns[Resources2.StringTable.DecodeString(786404)];
                this.column1 = base.Columns[Resources2.StringTable.DecodeString(786446)];
                this.column2 = base.Columns[Resources2.StringTable.DecodeString(786462)];
                this.column3 = base.Columns[Resources2.StringTable.DecodeString(786504)];
                this.column4 = base.Columns[Resources2.StringTable.DecodeString(786538)];
                this.column5 = base.Columns[Resources2.StringTable.DecodeString(786568)];
                this.column6 = base.Columns[Resources2.StringTable.DecodeString(786584)];
                this.column7 = base.Columns[Resources2.StringTable.DecodeString(786622)];
                this.column8 = base.Columns[Resources2.StringTable.DecodeString(786652)];
                this.column9 = base.Columns[Resources2.StringTable.DecodeString(786694)];
                this.column10 = base.Columns[Resources2.StringTable.DecodeString(786712)];
                this.column11 = base.Columns[Resources2.StringTable.DecodeString(786738)];
                this.column12 = base.Columns[Resources2.StringTable.DecodeString(786784)];
                this.column13 = base.Columns[Resources2.StringTable.DecodeString(786824)];
                this.column14 = base.Columns[Resources2.StringTable.DecodeString(786866)];
                this.column15 = base.Columns[Resources2.StringTable.DecodeString(786902)];
                this.column16 = base.Columns[Resources2.StringTable.DecodeString(786934)];
                this.column17 = base.Columns[Resources2.StringTable.DecodeString(786966)];
                this.column18 = base.Columns[Resources2.StringTable.DecodeString(787008)];
                this.column19 = base.Columns[Resources2.StringTable.DecodeString(787046)];
                this.column20 = base.Columns[Resources2.StringTable.DecodeString(787088)];
                this.column21 = base.Columns[Resources2.StringTable.DecodeString(787126)];
                this.column22 = base.Columns[Resources2.StringTable.DecodeString(787168)];
                this.column23 = base.Columns[Resources2.StringTable.DecodeString(787212)];
                this.column24 = base.Columns[Resources2.StringTable.DecodeString(787240)];
                this.column25 = base.Columns[Resources2.StringTable.DecodeString(787276)];
                this.column26 = base.Columns[Resources2.StringTable.DecodeString(787296)];
                this.column27 = base.Columns[Resources2.StringTable.DecodeString(787336)];
                this.column28 = base.Columns[Resources2.StringTable.DecodeString(787360)];
                this.column29 = base.Columns[Resources2.StringTable.DecodeString(787370)];
                this.column30 = base.Columns[Resources2.StringTable.DecodeString(787384)];
                this.column31 = base.Columns[Resources2.StringTable.DecodeString(787406)];
            }
        }
    }
}
