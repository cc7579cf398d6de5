namespace TypedDataSets {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class AnchorDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class AnchorDataTable4 : global::System.Data.TypedTableBase<AnchorRow3> {
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public event AnchorRelation2 AnchorRowChanged {
                add {
                    AnchorRelation2 current = this.anchorRelation4;
                    AnchorRelation2 previous;
                    do {
                        previous = current;
                        AnchorRelation2 combined = ((AnchorRelation2)(global::System.Delegate.Combine(previous, value)));
                        current = global::System.Threading.Interlocked.CompareExchange(ref this.anchorRelation4, combined, previous);
                    } while (current != previous);
                }
                remove {
                    AnchorRelation2 current = this.anchorRelation4;
                    AnchorRelation2 previous;
                    do {
                        previous = current;
                        AnchorRelation2 reduced = ((AnchorRelation2)(global::System.Delegate.Remove(previous, value)));
                        current = global::System.Threading.Interlocked.CompareExchange(ref this.anchorRelation4, reduced, previous);
                    } while (current != previous);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public void AddAnchorRow(AnchorRow3 row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public AnchorRow3 AddNewRow(ParentRow parentRow, bool b, double c, double d, double e, double f, double h, double i, double l, double m, double n, double o, string p, System.DateTime r, string s, double t, double v, double x, double y, double af, double al, double @as, double at, double av, double by, double ci, double dh, double @do, double ed, double er, double fl, double fn, double ht, double id, double @if, double @in, double @is, double on, double @or, double pn, double rs, double tl, double @add, double @and, double clp, double doc, double dry, double fam, double fax, double fbd, double fcm, double @for, double @get, double ids, double @int, double ipd, double ipe, double ipf, double ipg, double iph, double ipi, double ipj, double ipk, double ipl, double ipm, double ipn, double ipo, double ipp, double ipq, double ipr, double ips, double ipt, double ipu, double ipv, double ipw, double ipx, double ipy, double ipz, double iqa, double iqb, double iqc, double iqd, double iqe, bool iqf, bool iqg, bool iqh, bool iqi, System.DateTime iqj, string iqk, double iql, int iqm, double iqn, int iqo, double iqp, int iqq, int iqr, double iqs, double iqt, double iqu, int iqv, double iqw, double iqx, double iqy, int iqz, double ira, double irb, double irc, int ird, double ire, double irf, double irg, double irh, double iri, double irj, double irk, double irl, double irm, double irn, double iro, double irp, double irq, double irr, double irs, double irt, double iru, double irv, double irw, double irx, double iry, double irz, double isa, double isb, double isc, double isd, double ise, double isf, double isg, double ish, double isi, double isj, double isk, bool isl, bool ism, double isn, long iso, long isp, double isq, double isr, double iss, int ist, double isu, int isv, int isw, int isx, int isy, int isz, int ita, int itb, int itc, int itd, double ite, double itf, int itg, int ith, int iti, int itj, int itk, double itl) {
                AnchorRow3 row = ((AnchorRow3)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        b,
                        c,
                        d,
                        e,
                        f,
                        h,
                        i,
                        l,
                        m,
                        n,
                        o,
                        p,
                        r,
                        s,
                        t,
                        v,
                        x,
                        y,
                        af,
                        al,
                        @as,
                        at,
                        av,
                        by,
                        ci,
                        dh,
                        @do,
                        ed,
                        er,
                        fl,
                        fn,
                        ht,
                        id,
                        @if,
                        @in,
                        @is,
                        on,
                        @or,
                        pn,
                        rs,
                        tl,
                        @add,
                        @and,
                        clp,
                        doc,
                        dry,
                        fam,
                        fax,
                        fbd,
                        fcm,
                        @for,
                        @get,
                        ids,
                        @int,
                        ipd,
                        ipe,
                        ipf,
                        ipg,
                        iph,
                        ipi,
                        ipj,
                        ipk,
                        ipl,
                        ipm,
                        ipn,
                        ipo,
                        ipp,
                        ipq,
                        ipr,
                        ips,
                        ipt,
                        ipu,
                        ipv,
                        ipw,
                        ipx,
                        ipy,
                        ipz,
                        iqa,
                        iqb,
                        iqc,
                        iqd,
                        iqe,
                        iqf,
                        iqg,
                        iqh,
                        iqi,
                        iqj,
                        iqk,
                        iql,
                        iqm,
                        iqn,
                        iqo,
                        iqp,
                        iqq,
                        iqr,
                        iqs,
                        iqt,
                        iqu,
                        iqv,
                        iqw,
                        iqx,
                        iqy,
                        iqz,
                        ira,
                        irb,
                        irc,
                        ird,
                        ire,
                        irf,
                        irg,
                        irh,
                        iri,
                        irj,
                        irk,
                        irl,
                        irm,
                        irn,
                        iro,
                        irp,
                        irq,
                        irr,
                        irs,
                        irt,
                        iru,
                        irv,
                        irw,
                        irx,
                        iry,
                        irz,
                        isa,
                        isb,
                        isc,
                        isd,
                        ise,
                        isf,
                        isg,
                        ish,
                        isi,
                        isj,
                        isk,
                        isl,
                        ism,
                        isn,
                        iso,
                        isp,
                        isq,
                        isr,
                        iss,
                        ist,
                        isu,
                        isv,
                        isw,
                        isx,
                        isy,
                        isz,
                        ita,
                        itb,
                        itc,
                        itd,
                        ite,
                        itf,
                        itg,
                        ith,
                        iti,
                        itj,
                        itk,
                        itl};
                if ((parentRow != null)) {
                    columnValuesArray[0] = parentRow[0];
                }
                row.ItemArray = columnValuesArray;
                this.Rows.Add(row);
                return row;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public AnchorRow3 FindById(long id) {
                return ((AnchorRow3)(this.Rows.Find(new object[] {
                            id})));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                AnchorDataTable4 cln = ((AnchorDataTable4)(base.Clone()));
                cln.InitializeColumns();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new AnchorDataTable4();
            }
        }
    }
}

#pragma warning restore 1591
