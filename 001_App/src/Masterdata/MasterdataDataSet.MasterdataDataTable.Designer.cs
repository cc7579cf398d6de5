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
                this.column32 = base.Columns[Resources2.StringTable.DecodeString(781586)];
                this.column33 = base.Columns[Resources2.StringTable.DecodeString(781600)];
                this.column34 = base.Columns[Resources2.StringTable.DecodeString(781632)];
                this.column35 = base.Columns[Resources2.StringTable.DecodeString(781650)];
                this.column36 = base.Columns[Resources2.StringTable.DecodeString(781676)];
                this.column37 = base.Columns[Resources2.StringTable.DecodeString(781708)];
                this.column38 = base.Columns[Resources2.StringTable.DecodeString(781746)];
                this.column39 = base.Columns[Resources2.StringTable.DecodeString(781764)];
                this.column40 = base.Columns[Resources2.StringTable.DecodeString(781784)];
                this.column41 = base.Columns[Resources2.StringTable.DecodeString(781808)];
                this.column42 = base.Columns[Resources2.StringTable.DecodeString(781832)];
                this.column43 = base.Columns[Resources2.StringTable.DecodeString(781846)];
                this.column44 = base.Columns[Resources2.StringTable.DecodeString(781880)];
                this.column45 = base.Columns[Resources2.StringTable.DecodeString(781904)];
                this.column46 = base.Columns[Resources2.StringTable.DecodeString(781924)];
                this.column47 = base.Columns[Resources2.StringTable.DecodeString(781944)];
                this.column48 = base.Columns[Resources2.StringTable.DecodeString(781974)];
                this.column49 = base.Columns[Resources2.StringTable.DecodeString(782000)];
                this.column50 = base.Columns[Resources2.StringTable.DecodeString(782030)];
                this.column51 = base.Columns[Resources2.StringTable.DecodeString(782058)];
                this.column52 = base.Columns[Resources2.StringTable.DecodeString(782070)];
                this.column53 = base.Columns[Resources2.StringTable.DecodeString(782086)];
                this.column54 = base.Columns[Resources2.StringTable.DecodeString(782100)];
                this.column55 = base.Columns[Resources2.StringTable.DecodeString(782128)];
                this.column56 = base.Columns[Resources2.StringTable.DecodeString(782146)];
                this.column57 = base.Columns[Resources2.StringTable.DecodeString(782180)];
                this.column58 = base.Columns[Resources2.StringTable.DecodeString(782220)];
                this.column59 = base.Columns[Resources2.StringTable.DecodeString(782266)];
                this.column60 = base.Columns[Resources2.StringTable.DecodeString(782318)];
                this.column61 = base.Columns[Resources2.StringTable.DecodeString(782378)];
                this.column62 = base.Columns[Resources2.StringTable.DecodeString(782414)];
                this.column63 = base.Columns[Resources2.StringTable.DecodeString(782456)];
                this.column64 = base.Columns[Resources2.StringTable.DecodeString(782498)];
                this.column65 = base.Columns[Resources2.StringTable.DecodeString(782540)];
                this.column66 = base.Columns[Resources2.StringTable.DecodeString(782574)];
                this.column67 = base.Columns[Resources2.StringTable.DecodeString(782608)];
                this.column68 = base.Columns[Resources2.StringTable.DecodeString(782652)];
                this.column69 = base.Columns[Resources2.StringTable.DecodeString(782692)];
                this.column70 = base.Columns[Resources2.StringTable.DecodeString(782726)];
                this.column71 = base.Columns[Resources2.StringTable.DecodeString(782750)];
                this.column72 = base.Columns[Resources2.StringTable.DecodeString(782768)];
                this.column73 = base.Columns[Resources2.StringTable.DecodeString(782790)];
                this.column74 = base.Columns[Resources2.StringTable.DecodeString(782808)];
                this.column75 = base.Columns[Resources2.StringTable.DecodeString(782830)];
                this.column76 = base.Columns[Resources2.StringTable.DecodeString(782848)];
                this.column77 = base.Columns[Resources2.StringTable.DecodeString(782866)];
                this.column78 = base.Columns[Resources2.StringTable.DecodeString(782886)];
                this.column79 = base.Columns[Resources2.StringTable.DecodeString(782906)];
                this.column80 = base.Columns[Resources2.StringTable.DecodeString(782928)];
                this.column81 = base.Columns[Resources2.StringTable.DecodeString(782954)];
                this.column82 = base.Columns[Resources2.StringTable.DecodeString(782976)];
                this.column83 = base.Columns[Resources2.StringTable.DecodeString(783002)];
                this.column84 = base.Columns[Resources2.StringTable.DecodeString(783024)];
                this.column85 = base.Columns[Resources2.StringTable.DecodeString(783046)];
                this.column86 = base.Columns[Resources2.StringTable.DecodeString(783070)];
                this.column87 = base.Columns[Resources2.StringTable.DecodeString(783094)];
                this.column88 = base.Columns[Resources2.StringTable.DecodeString(783118)];
                this.column89 = base.Columns[Resources2.StringTable.DecodeString(783136)];
                this.column90 = base.Columns[Resources2.StringTable.DecodeString(783158)];
                this.column91 = base.Columns[Resources2.StringTable.DecodeString(783176)];
                this.column92 = base.Columns[Resources2.StringTable.DecodeString(783198)];
                this.column93 = base.Columns[Resources2.StringTable.DecodeString(783216)];
                this.column94 = base.Columns[Resources2.StringTable.DecodeString(783234)];
                this.column95 = base.Columns[Resources2.StringTable.DecodeString(783254)];
                this.column96 = base.Columns[Resources2.StringTable.DecodeString(783274)];
                this.column97 = base.Columns[Resources2.StringTable.DecodeString(783296)];
                this.column98 = base.Columns[Resources2.StringTable.DecodeString(783322)];
                this.column99 = base.Columns[Resources2.StringTable.DecodeString(783344)];
                this.column100 = base.Columns[Resources2.StringTable.DecodeString(783370)];
                this.column101 = base.Columns[Resources2.StringTable.DecodeString(783392)];
                this.column102 = base.Columns[Resources2.StringTable.DecodeString(783414)];
                this.column103 = base.Columns[Resources2.StringTable.DecodeString(783438)];
                this.column104 = base.Columns[Resources2.StringTable.DecodeString(783462)];
                this.column105 = base.Columns[Resources2.StringTable.DecodeString(783474)];
                this.column106 = base.Columns[Resources2.StringTable.DecodeString(783512)];
                this.column107 = base.Columns[Resources2.StringTable.DecodeString(783550)];
                this.column108 = base.Columns[Resources2.StringTable.DecodeString(783584)];
                this.column109 = base.Columns[Resources2.StringTable.DecodeString(783618)];
                this.column110 = base.Columns[Resources2.StringTable.DecodeString(783648)];
                this.column111 = base.Columns[Resources2.StringTable.DecodeString(783660)];
                this.column112 = base.Columns[Resources2.StringTable.DecodeString(783694)];
                this.column113 = base.Columns[Resources2.StringTable.DecodeString(783714)];
                this.column114 = base.Columns[Resources2.StringTable.DecodeString(783726)];
                this.column115 = base.Columns[Resources2.StringTable.DecodeString(783764)];
                this.column116 = base.Columns[Resources2.StringTable.DecodeString(783770)];
                this.column117 = base.Columns[Resources2.StringTable.DecodeString(783796)];
                this.column118 = base.Columns[Resources2.StringTable.DecodeString(783834)];
                this.column119 = base.Columns[Resources2.StringTable.DecodeString(783878)];
                this.column120 = base.Columns[Resources2.StringTable.DecodeString(783922)];
                this.column121 = base.Columns[Resources2.StringTable.DecodeString(783966)];
                this.column122 = base.Columns[Resources2.StringTable.DecodeString(784010)];
                this.column123 = base.Columns[Resources2.StringTable.DecodeString(784054)];
                this.column124 = base.Columns[Resources2.StringTable.DecodeString(784098)];
                this.column125 = base.Columns[Resources2.StringTable.DecodeString(784138)];
                this.column126 = base.Columns[Resources2.StringTable.DecodeString(784178)];
                this.column127 = base.Columns[Resources2.StringTable.DecodeString(784218)];
                this.column128 = base.Columns[Resources2.StringTable.DecodeString(784258)];
                this.column129 = base.Columns[Resources2.StringTable.DecodeString(784298)];
                this.column130 = base.Columns[Resources2.StringTable.DecodeString(784338)];
                this.column131 = base.Columns[Resources2.StringTable.DecodeString(784370)];
                this.column132 = base.Columns[Resources2.StringTable.DecodeString(784404)];
                this.column133 = base.Columns[Resources2.StringTable.DecodeString(784440)];
                this.column134 = base.Columns[Resources2.StringTable.DecodeString(784462)];
                this.column135 = base.Columns[Resources2.StringTable.DecodeString(784488)];
                this.column136 = base.Columns[Resources2.StringTable.DecodeString(784506)];
                this.column137 = base.Columns[Resources2.StringTable.DecodeString(784536)];
                this.column138 = base.Columns[Resources2.StringTable.DecodeString(784566)];
                this.column139 = base.Columns[Resources2.StringTable.DecodeString(784602)];
                this.column140 = base.Columns[Resources2.StringTable.DecodeString(784636)];
                this.column141 = base.Columns[Resources2.StringTable.DecodeString(784676)];
                this.column142 = base.Columns[Resources2.StringTable.DecodeString(784728)];
                this.column143 = base.Columns[Resources2.StringTable.DecodeString(784758)];
                this.column144 = base.Columns[Resources2.StringTable.DecodeString(784788)];
                this.column145 = base.Columns[Resources2.StringTable.DecodeString(784818)];
                this.column146 = base.Columns[Resources2.StringTable.DecodeString(784874)];
                this.column147 = base.Columns[Resources2.StringTable.DecodeString(784908)];
                this.column148 = base.Columns[Resources2.StringTable.DecodeString(784942)];
                this.column149 = base.Columns[Resources2.StringTable.DecodeString(784976)];
                this.column150 = base.Columns[Resources2.StringTable.DecodeString(785028)];
                this.column151 = base.Columns[Resources2.StringTable.DecodeString(785058)];
                this.column152 = base.Columns[Resources2.StringTable.DecodeString(785088)];
                this.column153 = base.Columns[Resources2.StringTable.DecodeString(785118)];
                this.column154 = base.Columns[Resources2.StringTable.DecodeString(785174)];
                this.column155 = base.Columns[Resources2.StringTable.DecodeString(785208)];
                this.column156 = base.Columns[Resources2.StringTable.DecodeString(785242)];
                this.column157 = base.Columns[Resources2.StringTable.DecodeString(785276)];
                this.column158 = base.Columns[Resources2.StringTable.DecodeString(785306)];
                this.column159 = base.Columns[Resources2.StringTable.DecodeString(785340)];
                this.column160 = base.Columns[Resources2.StringTable.DecodeString(785370)];
                this.column161 = base.Columns[Resources2.StringTable.DecodeString(785404)];
                this.column162 = base.Columns[Resources2.StringTable.DecodeString(785436)];
                this.column163 = base.Columns[Resources2.StringTable.DecodeString(785468)];
                this.column164 = base.Columns[Resources2.StringTable.DecodeString(785496)];
                this.column165 = base.Columns[Resources2.StringTable.DecodeString(785538)];
                this.column166 = base.Columns[Resources2.StringTable.DecodeString(785578)];
                this.column167 = base.Columns[Resources2.StringTable.DecodeString(785602)];
                this.column168 = base.Columns[Resources2.StringTable.DecodeString(785616)];
                this.column169 = base.Columns[Resources2.StringTable.DecodeString(785644)];
                this.column170 = base.Columns[Resources2.StringTable.DecodeString(785662)];
                this.column171 = base.Columns[Resources2.StringTable.DecodeString(785692)];
                this.column172 = base.Columns[Resources2.StringTable.DecodeString(785714)];
                this.column173 = base.Columns[Resources2.StringTable.DecodeString(785726)];
                this.column174 = base.Columns[Resources2.StringTable.DecodeString(785760)];
                this.column175 = base.Columns[Resources2.StringTable.DecodeString(785814)];
                this.column176 = base.Columns[Resources2.StringTable.DecodeString(785858)];
                this.column177 = base.Columns[Resources2.StringTable.DecodeString(785902)];
                this.column178 = base.Columns[Resources2.StringTable.DecodeString(785946)];
                this.column179 = base.Columns[Resources2.StringTable.DecodeString(785990)];
                this.column180 = base.Columns[Resources2.StringTable.DecodeString(786034)];
                this.column181 = base.Columns[Resources2.StringTable.DecodeString(786078)];
                this.column182 = base.Columns[Resources2.StringTable.DecodeString(786108)];
                this.column183 = base.Columns[Resources2.StringTable.DecodeString(786138)];
                this.column184 = base.Columns[Resources2.StringTable.DecodeString(786168)];
                this.column185 = base.Columns[Resources2.StringTable.DecodeString(786198)];
                this.column186 = base.Columns[Resources2.StringTable.DecodeString(786214)];
                this.column187 = base.Columns[Resources2.StringTable.DecodeString(786256)];
                this.column188 = base.Columns[Resources2.StringTable.DecodeString(786290)];
                this.column189 = base.Columns[Resources2.StringTable.DecodeString(786320)];
                this.column190 = base.Columns[Resources2.StringTable.DecodeString(786336)];
                this.column191 = base.Columns[Resources2.StringTable.DecodeString(786374)];
                this.column192 = base.Columns[Resources2.StringTable.DecodeString(786404)];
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
