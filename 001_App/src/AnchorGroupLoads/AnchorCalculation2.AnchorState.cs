using System.Runtime.CompilerServices;

namespace AnchorGroupLoads
{
    public partial class AnchorCalculation2
    {
        /// <summary>
        /// Keeps this method as its own call rather than folded into the caller by the JIT.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void ResetInputs(ref AnchorState state)
        {
            // Nine-slot per-anchor arrays. Loads, resulting forces, edge distances and all tension
            // and shear utilisations go to zero, so no figure from the previous run survives into
            // the next check.
            for (int i = 0; i < 9; i++)
            {
                state.BaseInput.Vector11[i] = 0d;
                state.BaseInput.Vector04[i] = 0d;
                state.SecondaryInput.Vector07[i] = 0d;
                state.BaseInput.Vector01[i] = 0d;
                state.BaseInput.Vector02[i] = 0d;
                state.BaseInput.Vector03[i] = 0d;
                state.BaseInput.BoolVector02[i] = false;
                state.BaseInput.BoolVector01[i] = false;
                state.SecondaryInput.Vector04[i] = 0d;
                state.ExtendedInput.IntVector03[i] = 0;
                state.ExtendedInput.IntVector09[i] = 0;
                state.ExtendedInput.IntVector04[i] = 0;
                state.ExtendedInput.IntVector05[i] = 0;
                state.ExtendedInput.IntVector06[i] = 0;
                state.ExtendedInput.IntVector10[i] = 0;
                state.DuebelSum[i] = 0d;
                state.DuebelSum2[i] = 0d;
                state.CLinksMassgebend[i] = 0d;
                state.CRechtsMassgebend[i] = 0d;
                state.SMassgebend[i] = 0d;
                state.AusnutzungZugStahl[i] = 0d;
                state.AusnutzungZugBetonausbruch[i] = 0d;
                state.AusnutzungZugHerausziehen[i] = 0d;
                state.AusnutzungZugHerausziehenTR29[i] = 0d;
                state.AusnutzungZugSpalten[i] = 0d;
                state.AusnutzungQuerStahl[i] = 0d;
                state.AusnutzungQuerKantenbruchMax[i] = 0d;
                state.AusnutzungQuerPryout[i] = 0d;
                state.AusnutzungQuerPryoutTR29[i] = 0d;
                state.AusnutzungQuerHerausziehen[i] = 0d;
                state.ExtendedInput.FlagArray05[i] = false;
                state.ExtendedInput.RealVector38[i] = 0d;
                state.ExtendedInput.RealVector39[i] = 0d;
                state.ExtendedInput.RealVector40[i] = 0d;
                state.ExtendedInput.RealVector41[i] = 0d;
                state.ExtendedInput.RealVector42[i] = 0d;
                state.ExtendedInput.RealVector43[i] = 0d;
                state.ExtendedInput.RealVector44[i] = 0d;
                state.ExtendedInput.RealVector45[i] = 0d;
                state.ExtendedInput.RealVector70[i] = 0d;
                state.Duebelquerkraft[i] = 0d;
                state.DuebelquerkraftWechsellast[i] = 0d;
                state.VRandX[i] = 0d;
                state.VRandY[i] = 0d;
                state.ExtendedInput.RealVector05[i] = 0d;
                state.ExtendedInput.RealVector07[i] = 0d;
                state.ExtendedInput.RealVector09[i] = 0d;
                state.ExtendedInput.RealVector11[i] = 0d;
                state.ExtendedInput.RealVector13[i] = 0d;
                state.ExtendedInput.RealVector15[i] = 0d;
                state.ExtendedInput.RealVector17[i] = 0d;
                state.ExtendedInput.RealVector19[i] = 0d;
                state.ExtendedInput.RealVector65[i] = 0d;
                state.ExtendedInput.RealVector06[i] = 0d;
                state.ExtendedInput.RealVector08[i] = 0d;
                state.ExtendedInput.RealVector10[i] = 0d;
                state.ExtendedInput.RealVector12[i] = 0d;
                state.ExtendedInput.RealVector46[i] = 0d;
                state.ExtendedInput.RealVector14[i] = 0d;
                state.ExtendedInput.RealVector16[i] = 0d;
                state.ExtendedInput.RealVector18[i] = 0d;
                state.ExtendedInput.RealVector20[i] = 0d;
                state.ExtendedInput.RealVector66[i] = 0d;
                state.ExtendedInput.RealVector21[i] = 0d;
                state.ExtendedInput.RealVector22[i] = 0d;
                state.ExtendedInput.RealVector23[i] = 0d;
                state.ExtendedInput.RealVector24[i] = 0d;
                state.ExtendedInput.RealVector25[i] = 0d;
                state.ExtendedInput.RealVector26[i] = 0d;
                state.ExtendedInput.RealVector27[i] = 0d;
                state.ExtendedInput.RealVector28[i] = 0d;
                state.ExtendedInput.RealVector29[i] = 0d;
                state.ExtendedInput.RealVector68[i] = 0d;
                state.ExtendedInput.RealVector30[i] = 0d;
                state.ExtendedInput.RealVector31[i] = 0d;
                state.ExtendedInput.RealVector32[i] = 0d;
                state.ExtendedInput.RealVector33[i] = 0d;
                state.ExtendedInput.RealVector34[i] = 0d;
                state.ExtendedInput.RealVector35[i] = 0d;
                state.ExtendedInput.RealVector36[i] = 0d;
                state.ExtendedInput.RealVector37[i] = 0d;
                state.ExtendedInput.RealVector72[i] = 0d;
                state.ExtendedInput.RealVector47[i] = 0d;
                state.ExtendedInput.RealVector48[i] = 0d;
                state.ExtendedInput.RealVector49[i] = 0d;
                state.ExtendedInput.RealVector50[i] = 0d;
                state.ExtendedInput.RealVector51[i] = 0d;
                state.ExtendedInput.RealVector52[i] = 0d;
                state.ExtendedInput.RealVector53[i] = 0d;
                state.ExtendedInput.RealVector54[i] = 0d;
                state.ExtendedInput.RealVector55[i] = 0d;
                state.ExtendedInput.RealVector71[i] = 0d;
                state.ExtendedInput.RealVector56[i] = 0d;
                state.ExtendedInput.RealVector57[i] = 0d;
                state.ExtendedInput.RealVector58[i] = 0d;
                state.ExtendedInput.RealVector59[i] = 0d;
                state.ExtendedInput.RealVector60[i] = 0d;
                state.ExtendedInput.RealVector61[i] = 0d;
                state.ExtendedInput.RealVector62[i] = 0d;
                state.ExtendedInput.RealVector63[i] = 0d;
                state.ExtendedInput.RealVector64[i] = 0d;
                state.ExtendedInput.RealVector69[i] = 0d;
            }

            // Four-by-nine tables, with the first index running to 4 and the second to 9. They
            // include the edge-failure shear components, the group shear eccentricities and the
            // per-edge edge-failure utilisations.
            for (int i = 0; i < 4; i++)
            {
                for (int j = 0; j < 9; j++)
                {
                    state.ExtendedInput.IntMatrix05[i][j] = 0;
                    // This entry depends only on i, so it is written nine times per row. The
                    // result is the same as writing it once.
                    state.ExtendedInput.IntVector02[i] = 0;
                    state.VXKantenbruch[i][j] = 0d;
                    state.VYKantenbruch[i][j] = 0d;
                    state.ExtendedInput.RealMatrix01[i][j] = 0d;
                    state.ExtendedInput.RealMatrix02[i][j] = 0d;
                    state.ExtendedInput.RealMatrix03[i][j] = 0d;
                    state.ExtendedInput.RealMatrix04[i][j] = 0d;
                    state.ExtendedInput.RealMatrix05[i][j] = 0d;
                    state.ExtendedInput.RealMatrix06[i][j] = 0d;
                    state.ExtendedInput.RealMatrix07[i][j] = 0d;
                    state.ExtendedInput.RealMatrix08[i][j] = 0d;
                    state.ExtendedInput.RealMatrix09[i][j] = 0d;
                    state.ExtendedInput.RealMatrix10[i][j] = 0d;
                    state.ExtendedInput.RealMatrix11[i][j] = 0d;
                    state.ExzentrizitaetQuerlastGruppe[i][j] = 0d;
                    state.AusnutzungQuerKantenbruch[i][j] = 0d;
                }
            }

            state.ExtendedInput.IntValue03 = 0;
            state.ExtendedInput.IntValue12 = 0;
            state.ExtendedInput.IntValue04 = 0;
            state.ExtendedInput.IntValue05 = 0;
            state.ExtendedInput.IntValue06 = 0;
            state.ExtendedInput.IntValue16 = 0;
            state.ExtendedInput.RealValue09 = 0d;

            // Nine-by-nine integer tables, cleared entry by entry.
            for (int i = 0; i < 9; i++)
            {
                for (int j = 0; j < 9; j++)
                {
                    state.ExtendedInput.IntMatrix01[i][j] = 0;
                    state.ExtendedInput.IntMatrix06[i][j] = 0;
                    state.ExtendedInput.IntMatrix02[i][j] = 0;
                    state.ExtendedInput.IntMatrix03[i][j] = 0;
                    state.ExtendedInput.IntMatrix07[i][j] = 0;
                }
            }

            // Three-level integer table of 4 by 9 by 9, with every entry set to zero.
            for (int i = 0; i < 4; i++)
            {
                for (int j = 0; j < 9; j++)
                {
                    for (int k = 0; k < 9; k++)
                    {
                        state.ExtendedInput.IntCube01[i][j][k] = 0;
                    }
                }
            }

            // Four-slot values. Vector10 gets the large sentinel 999999 instead of zero. Vector07,
            // Vector08, Vector09 and SecondaryInput.Vector01 get one, which leaves any product
            // they enter unchanged. The remaining values here get zero.
            for (int i = 0; i < 4; i++)
            {
                state.BaseInput.Vector10[i] = 999999d;
                state.BaseInput.Vector06[i] = 0d;
                state.BaseInput.Vector07[i] = 1d;
                state.BaseInput.Vector08[i] = 1d;
                state.BaseInput.Vector09[i] = 1d;
                state.SecondaryInput.Vector01[i] = 1d;
                state.SecondaryInput.Vector06[i] = 0d;
                state.ExtendedInput.IntVector01[i] = 0;
            }

            state.BaseInput.RealValue35 = 0d;
            state.BaseInput.RealValue36 = 0d;
            state.BaseInput.RealValue37 = 0d;
            state.BaseInput.RealValue38 = 0d;
            state.BaseInput.RealValue39 = 0d;
            state.BaseInput.RealValue40 = 0d;
            state.BaseInput.RealValue69 = 0d;
            state.BaseInput.RealValue30 = 0d;
            state.BaseInput.RealValue31 = 0d;
            state.SecondaryInput.RealValue06 = 0d;
            state.SecondaryInput.RealValue01 = 0d;
            // RealValue51, RealValue52, RealValue14 and RealValue53 restart at the large sentinel
            // 999999 rather than zero.
            state.BaseInput.RealValue51 = 999999d;
            state.BaseInput.RealValue55 = 0d;
            state.BaseInput.RealValue52 = 999999d;
            state.BaseInput.RealValue14 = 999999d;
            state.BaseInput.RealValue53 = 999999d;
            state.SecondaryInput.RealValue20 = 0d;
            state.SecondaryInput.RealValue13 = 0d;
            state.SecondaryInput.CountA = 0;
            state.SecondaryInput.CountB = 0;
            state.SecondaryInput.CountC = 0;
            state.SecondaryInput.CountD = 0;
            state.SecondaryInput.CountE = 0;
            state.ExtendedInput.RealValue20 = 0d;
            state.ExtendedInput.RealValue21 = 0d;
            state.ExtendedInput.RealValue22 = 0d;
            state.ExtendedInput.RealValue23 = 0d;
            state.ExtendedInput.RealValue24 = 0d;
            state.ExtendedInput.RealValue25 = 0d;
            state.ExtendedInput.RealValue26 = 0d;
            state.ExtendedInput.RealValue27 = 0d;
            state.ExtendedInput.RealValue28 = 0d;
            state.ExtendedInput.RealValue29 = 0d;
            state.ExtendedInput.RealValue30 = 0d;
            state.ExtendedInput.RealValue31 = 0d;
            state.SecondaryInput.RealValue14 = 0d;
            state.SecondaryInput.RealValue15 = 0d;
            state.SecondaryInput.RealValue16 = 0d;
            state.SecondaryInput.RealValue17 = 0d;
            state.SecondaryInput.RealValue18 = 0d;
            state.SecondaryInput.RealValue19 = 0d;
            state.BaseInput.RealValue04 = 0d;
            state.BaseInput.RealValue05 = 0d;
            state.BaseInput.RealValue23 = 0d;
            state.SecondaryInput.RealValue02 = 0d;
            state.SecondaryInput.RealValue03 = 0d;
            state.SecondaryInput.RealValue21 = 0d;
            state.SecondaryInput.RealValue22 = 0d;
            state.SecondaryInput.RealValue11 = 0d;
            state.SecondaryInput.RealValue23 = 0d;
            state.BaseInput.RealValue57 = 0d;
            // A run of factors set to one, which is neutral in multiplication. RealValue57 and
            // RealValue63 among them are set to zero instead.
            state.BaseInput.RealValue58 = 1d;
            state.BaseInput.RealValue59 = 1d;
            state.BaseInput.RealValue60 = 1d;
            state.BaseInput.RealValue61 = 1d;
            state.BaseInput.RealValue62 = 1d;
            state.BaseInput.RealValue63 = 0d;
            state.BaseInput.RealValue64 = 1d;
            state.BaseInput.RealValue65 = 1d;
            state.BaseInput.RealValue66 = 1d;
            state.BaseInput.RealValue67 = 1d;
            state.BaseInput.RealValue68 = 1d;
            state.BaseInput.RealValue01 = 0d;
            // RealValue02 restarts at one.
            state.BaseInput.RealValue02 = 1d;
            // This is the value RealValue04 ends with. It overwrites the zero written to the same
            // field further up, so it is 999999 after the reset, not 0.
            state.BaseInput.RealValue04 = 999999d;
            state.SecondaryInput.RealValue26 = 0d;
            state.BaseInput.RealValue06 = 0d;
            // RealValue07 to RealValue12 restart at one.
            state.BaseInput.RealValue07 = 1d;
            state.BaseInput.RealValue08 = 1d;
            state.BaseInput.RealValue09 = 1d;
            state.BaseInput.RealValue10 = 1d;
            state.BaseInput.RealValue11 = 1d;
            state.BaseInput.RealValue12 = 1d;
            // Integer defaults that are not zero: BaseInput.CountB is 1 and SecondaryInput.CountG
            // is 7.
            state.BaseInput.CountB = 1;
            // SecondaryInput.RealValue27 restarts at one.
            state.SecondaryInput.RealValue27 = 1d;
            state.SecondaryInput.CountG = 7;
            state.SecondaryInput.RealValue24 = 0d;
            state.SecondaryInput.RealValue25 = 0d;
            // RealValue36 is reset to one only while FlagD is false. With FlagD set, it keeps
            // whatever it held before the reset, so that flag must be set or cleared before this
            // method runs.
            if (!state.ExtendedInput.FlagD)
            {
                state.ExtendedInput.RealValue36 = 1d;
            }
            // Each new run starts with FlagA set and FlagTwo cleared.
            state.ExtendedInput.FlagA = true;
            state.SecondaryInput.FlagTwo = false;
            // Each new run starts with the load type Static.
            state.BaseInput.CurveSegmentRef = ModelTypes.ResultKind.AnchorLoadType.Static;

            // RealVector03 (4 slots) and RealVector04 (9 slots) restart at 9999. This is a
            // different large value from the 999999 used above, so keep each one as written.
            for (int i = 0; i < 4; i++)
            {
                state.ExtendedInput.RealVector03[i] = 9999d;
            }

            for (int i = 0; i < 9; i++)
            {
                state.ExtendedInput.RealVector04[i] = 9999d;
            }

            state.ExtendedInput.IntValue07 = 0;
            state.ExtendedInput.IntValue08 = 0;
            state.ExtendedInput.IntValue09 = 0;
            state.ExtendedInput.IntValue10 = 0;
            state.ExtendedInput.IntValue11 = 0;
            state.ExtendedInput.FlagG = false;
            state.ExtendedInput.IntValue18 = 0;

            // Five-slot vectors, the only ones with that length in this reset.
            for (int i = 0; i < 5; i++)
            {
                state.ExtendedInput.RealVector74[i] = 0d;
                state.ExtendedInput.RealVector75[i] = 0d;
            }
        }

        /// <summary>
        /// Value type that bundles the per-run anchor state. Copying it copies the scalar fields,
        /// but the copy shares every array with the original, so clearing an array through one copy
        /// clears it for all. ResetInputs resets only the arrays and fields it names. Members such
        /// as VLastX, Cc, XdInteger, NorkcOriginal or AnzahlDuebel are not written there and keep
        /// their previous values.
        /// </summary>
        private struct AnchorState
        {
            /// <summary>
            /// Per-anchor sums, sized to the nine anchor slots used by ResetInputs.
            /// </summary>
            public double[] DuebelSum;
            public double[] DuebelSum2;
            public SimulationModels.SimulationInputs BaseInput;
            public TraceData.WorkspaceBuffers ExtendedInput;
            public SolverData.SolverState SecondaryInput;
            public double NorkcOriginal;
            public double NorkcSpaltenOriginal;
            public double NorkcPryoutOriginal;
            public double NorkpHerausziehenTR29Original;
            public double MxSchwerpunktDuebel;
            public double XSchwerpunktDuebel;
            public double MySchwerpunktDuebel;
            public double YSchwerpunktDuebel;
            public AnchorCalculation2 Parent;
            public bool DuebelsymmetrieZurXAchse;
            public bool DuebelsymmetrieZurYAchse;
            public double XSchwerpunktAnkerplatte;
            public double YSchwerpunktAnkerplatte;
            public double X1;
            public double Y1;
            public double SecantLength;
            public int N1;
            public int N2;
            public double AngelSide_linePlate;
            public double Steigung;
            public double SteigungSp;
            public double FaktorSeis;
            public int KSteuer;
            public int SteuerungSonderfallDreiRaender;
            public double XKoordinateC1;
            public double XKoordinateC3;
            public double YKoordinateC2;
            public double YKoordinateC4;
            public double Hef_Strich;
            public double Scrn_Strich;
            public double Ccrn_Strich;
            public int AnzahlDuebel;
            public double Vorfaktor;
            public double Zw;
            public double GruppenfaktorNullHerausziehenTR29;
            public double MittlererAchsabstand;
            public double PsiConcrete;
            public double Hef_Spalten_Strich;
            public double Scrn_Spalten_Strich;
            public double Ccrn_Spalten_Strich;
            public double Hef_Spalten_StrichMod;
            public double Scrn_Spalten_StrichMod;
            public double Ccrn_Spalten_StrichMod;
            public double[] VLastX;
            public double[] VLastY;
            public double[] VMtX;
            public double[] VMtY;
            public double[] VLastXD1;
            public double[] VLastYD1;
            public double[] VMtXD1;
            public double[] VMtYD1;
            public double[] VLastXD2;
            public double[] VLastYD2;
            public double[] VMtXD2;
            public double[] VMtYD2;
            public double[] Duebelquerkraft;
            public double[] VrksBiegungDuebel;
            public double Sux;
            public double Suy;
            public double GruppenfaktorNullPryoutTR29;
            public double X2;
            public double Y2;
            public double[] Cc;
            public int[] XdInteger;
            public int[] YdInteger;
            /// <summary>
            /// Four-by-nine tables, indexed as [0..3][0..8] in ResetInputs.
            /// </summary>
            public double[][] VXKantenbruch;
            public double[][] VYKantenbruch;
            public double[][] ExzentrizitaetQuerlastGruppe;
            public double[] VRandX;
            public double[] VRandY;
            public double[] VLastXTemp;
            public double[] VLastYTemp;
            public double[] VMtXTemp;
            public double[] VMtYTemp;
            public int NrGruppe;
            public double[] CLinksMassgebend;
            public double[] CRechtsMassgebend;
            public double[] SMassgebend;
            public double[] WinkelQuerlastGruppeBogenmass;
            public double[] AusnutzungZugStahl;
            public double[] AusnutzungZugHerausziehen;
            public double[] AusnutzungZugHerausziehenTR29;
            public double[] AusnutzungZugBetonausbruch;
            public double[] AusnutzungZugSpalten;
            public double[] AusnutzungQuerStahl;
            public double[] AusnutzungQuerKantenbruchMax;
            /// <summary>
            /// Four-by-nine table of edge-failure shear utilisation, with
            /// AusnutzungQuerKantenbruchMax as its nine-slot companion. Both are zeroed by
            /// ResetInputs.
            /// </summary>
            public double[][] AusnutzungQuerKantenbruch;
            public double[] AusnutzungQuerPryout;
            public double[] AusnutzungQuerPryoutTR29;
            public double[] AusnutzungQuerHerausziehen;
            public double[] DuebelquerkraftWechsellast;
        }
    }
}
