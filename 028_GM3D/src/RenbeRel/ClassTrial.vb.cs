/*
 * Keeps per-program trial records in a random-access file at FilePath\FileName and works out how
 * many trial days each program has left. CercaGiorniRimasti is the entry point. It reloads all
 * records through CaricaProgrammi and looks up the one whose KeyReg matches. It then adds the
 * record, refuses it, or updates it through AggiornaProgramma; the adding and updating paths
 * rewrite the file through SalvaProgrammi. All methods share the ProgrammiTrial array, and SetPath
 * and SetFileName must run before any load or save because both build the path from those fields.
 * A secondary counter drops on each call made with the clock earlier than the last recorded
 * access, and a record with either value at zero or below reports no days left.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace RenbeRel
{
    // ************************CLASS TRIAL*******************
    partial class ClassTrial
    {
        /// <summary>
        /// Kept without a trailing backslash, because load and save insert one between FilePath and
        /// FileName.
        /// </summary>
        private string FilePath;
        private string FileName;

        // structure trial application class
        private struct TipoProgrammaTrial
        {
            /// <summary>
            /// Lookup key, compared with binary (case-sensitive) string comparison by every search
            /// loop.
            /// </summary>
            public string KeyReg;
            public DateTime DataInstallazione;
            public DateTime DataUltimoAccesso;
            /// <summary>
            /// Days left, set to GiorniMax minus whole days since installation and clamped at 0.
            /// </summary>
            public short GiorniRimasti;
            /// <summary>
            /// Budget of calls allowed while the clock reads earlier than DataUltimoAccesso; reset
            /// to GiorniMax/2 on each normal call.
            /// </summary>
            public short ContatoreSecondario;
            public short VersionMajor;
            public short VersionMinor;
        }

        /// <summary>
        /// Records live at indexes 1 to UBound; slot 0 is never read from the file or written back.
        /// </summary>
        private TipoProgrammaTrial[] ProgrammiTrial;

        /// <summary>
        /// file path setter
        /// </summary>
        public void SetPath(string FilePathDestination)
        {
            // Removes only one trailing backslash, so "C:\Data\" becomes "C:\Data".
            if (Strings.Right(FilePathDestination, 1) == @"\")
            {
                FilePathDestination = Strings.Left(FilePathDestination, Strings.Len(FilePathDestination) - 1);
            }
            FilePath = FilePathDestination;
        }

        /// <summary>
        /// file name setter
        /// </summary>
        public void SetFileName(string FileNameDestination)
        {
            FileName = FileNameDestination;
        }

        /// <summary>
        /// trial application update
        /// </summary>
        public bool AggiornaProgramma(string KeyReg, short GiorniMax, short AppMajor, short AppMinor, short Item)
        {
            bool AggiornaProgrammaRet = default;

            short DayDiff;
            int SecDiff;
            DateTime OTime = DateAndTime.Now;
            short Error = default(short);
            // A newer major version restarts the trial from now; ContatoreSecondario keeps its old
            // value.
            if (AppMajor > ProgrammiTrial[Item].VersionMajor)
            {
                ProgrammiTrial[Item].DataInstallazione = OTime;
                ProgrammiTrial[Item].DataUltimoAccesso = OTime;
                ProgrammiTrial[Item].GiorniRimasti = GiorniMax;
                ProgrammiTrial[Item].VersionMajor = AppMajor;
                ProgrammiTrial[Item].VersionMinor = AppMinor;
            }
            else
            {
                // controllo date con time stamp e metodo altri contatori
                DayDiff = (short)DateAndTime.DateDiff(DateInterval.Day, ProgrammiTrial[Item].DataInstallazione, OTime, FirstDayOfWeek.Sunday, FirstWeekOfYear.Jan1);
                // A negative value means the current clock is earlier than the last recorded
                // access.
                SecDiff = (int)DateAndTime.DateDiff(DateInterval.Second, ProgrammiTrial[Item].DataUltimoAccesso, OTime, FirstDayOfWeek.Sunday, FirstWeekOfYear.Jan1);

                // test cambio della data del computer
                if (SecDiff < 0)
                {
                    // On a backward clock only the counter drops; the dates and days left stay as
                    // they were.
                    ProgrammiTrial[Item].ContatoreSecondario = (short)(ProgrammiTrial[Item].ContatoreSecondario - 1);
                }
                else
                {
                    // Math.Round rounds halves to even, so GiorniMax 5 gives 2 and GiorniMax 7
                    // gives 4.
                    ProgrammiTrial[Item].ContatoreSecondario = (short)Math.Round(GiorniMax / 2d);
                    ProgrammiTrial[Item].DataUltimoAccesso = OTime;
                    // Example: GiorniMax 30 and installed 10 days ago gives 20 days left; 31 days
                    // ago gives -1, which is clamped to 0 below.
                    ProgrammiTrial[Item].GiorniRimasti = (short)(GiorniMax - DayDiff);
                    if (ProgrammiTrial[Item].GiorniRimasti <= 0)
                    {
                        ProgrammiTrial[Item].GiorniRimasti = 0;
                        ProgrammiTrial[Item].ContatoreSecondario = 0;
                    }
                }
            }
            SalvaProgrammi(ref Error);
            return AggiornaProgrammaRet;
        }

        /// <summary>
        /// add trial application
        /// </summary>
        public bool AggiungiProgramma(string KeyReg, short GiorniMax, short AppMajor, short AppMinor)
        {
            bool AggiungiProgrammaRet = default;

            short error = default(short), NumRec, I;
            bool Found = false;

            // Starts at 1 because slot 0 holds no record; ProgrammiTrial must already be an array
            // here.
            for (I = 1; I <= (short)Information.UBound(ProgrammiTrial, 1); I++)
            {
                if (Operators.CompareString(ProgrammiTrial[I].KeyReg, KeyReg, false) == 0)
                {
                    Found = true;
                    break;
                }
            }

            if (!Found)
            {
                NumRec = (short)Information.UBound(ProgrammiTrial, 1);
                NumRec = (short)(NumRec + 1);
                // Grows the array by one and keeps the existing records, so the new record becomes
                // the last index.
                ProgrammiTrial = (TipoProgrammaTrial[])Utils.CopyArray(ProgrammiTrial, new TipoProgrammaTrial[NumRec + 1]);
                ProgrammiTrial[NumRec].KeyReg = KeyReg;
                ProgrammiTrial[NumRec].VersionMajor = AppMajor;
                ProgrammiTrial[NumRec].VersionMinor = AppMinor;
                ProgrammiTrial[NumRec].DataInstallazione = DateAndTime.Now;
                ProgrammiTrial[NumRec].DataUltimoAccesso = DateAndTime.Now;
                ProgrammiTrial[NumRec].GiorniRimasti = GiorniMax;
                // Uses the same half-of-GiorniMax budget as AggiornaProgramma, so a new record
                // starts in the same state as after a normal call.
                ProgrammiTrial[NumRec].ContatoreSecondario = (short)Math.Round(GiorniMax / 2d);
            }

            // Salvo i dati sul file
            SalvaProgrammi(ref error);
            return AggiungiProgrammaRet;
        }

        public void TrUpdDT(string KeyReg, int GiorniMax)
        {
            int j = 0;
            // If no key matches, j stays 0 and the reset below lands in slot 0.
            for (int k = Information.UBound(ProgrammiTrial, 1), i = 1; i <= k; i++)
            {
                if (Operators.CompareString(ProgrammiTrial[i].KeyReg, KeyReg, false) == 0)
                {
                    j = i;
                    break;
                }
            }
            try
            {
                // Slot 0 is skipped by SalvaProgrammi, so a reset for an unknown key is not
                // written to the file.
                ProgrammiTrial[j].DataInstallazione = DateAndTime.Now;
                ProgrammiTrial[j].DataUltimoAccesso = DateAndTime.Now;
                ProgrammiTrial[j].GiorniRimasti = (short)GiorniMax;
                ProgrammiTrial[j].ContatoreSecondario = (short)Math.Round(GiorniMax / 2d);
                short errore = default;
                SalvaProgrammi(ref errore);
            }
            catch (Exception ex)
            {
                // Any failure during the reset or the save is recorded and cleared at once, so
                // callers see no error.
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
        }

        public short CercaGiorniRimasti(string KeyReg, short GiorniMax, short AppMajor, short AppMinor)
        {
            short CercaGiorniRimastiRet;
            short Errore = default(short);
            short I;

            // Reloads from the file on every call, so in-memory changes not yet saved are lost
            // here.
            CaricaProgrammi(ref Errore);
            // Code 2 means the load threw, and the result is then zero days left.
            if (Errore == Convert.ToInt16(2))
            {
                CercaGiorniRimastiRet = 0;
            }
            else
            {
                bool Found = false;
                // tento di trovare il programma nella directory, se non c'è lo creo
                for (I = 1; I <= (short)Information.UBound(ProgrammiTrial, 1); I++)
                {
                    if (Operators.CompareString(ProgrammiTrial[I].KeyReg, KeyReg, false) == 0)
                    {
                        // Errore is reused from here on as the index of the matching record.
                        Errore = I;
                        Found = true;
                        break;
                    }
                }
                if (!Found)
                {
                    AggiungiProgramma(KeyReg, GiorniMax, AppMajor, AppMinor);
                    // A new record reports the full GiorniMax without touching any dates.
                    CercaGiorniRimastiRet = GiorniMax;
                }
                else if ((ProgrammiTrial[Errore].ContatoreSecondario <= 0) | (ProgrammiTrial[Errore].GiorniRimasti <= 0))
                {
                    // Either exhausted counter reports zero days and skips both the update and the
                    // save. Example: GiorniMax 30 gives a counter of 15, so after 15 calls with
                    // the clock set back, later calls return 0.
                    CercaGiorniRimastiRet = 0;
                }
                else
                {
                    // Updates the record and saves it first, so the value returned reflects this
                    // call.
                    AggiornaProgramma(KeyReg, GiorniMax, AppMajor, AppMinor, Errore);
                    CercaGiorniRimastiRet = ProgrammiTrial[Errore].GiorniRimasti;
                }
            }
            return CercaGiorniRimastiRet;
        }

        public ClassTrial()
        {
            Class_Initialize_Renamed();
        }

        // rifaccio l'elenco programmi trial	
        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        private bool CaricaProgrammi(ref short Errore)
        {
            bool CaricaProgrammiRet = default;

            Errore = 0;

            short I = 0;

            // Takes an unused file number, so this open does not clash with files already open.
            int numFile = FileSystem.FreeFile();

            string path = FilePath + @"\" + FileName;

            try
            {
                // Test if file exist

                if (FileExists(ref path) == 0)
                {
                    // Code 1: opening in Random mode creates an empty file, and ProgrammiTrial is
                    // left as it was.
                    Errore = 1;
                    FileSystem.FileOpen(numFile, path, OpenMode.Random);
                    // se non lo trovo creo il programma nel path specificato
                    FileSystem.FileClose(numFile);
                }
                else
                {
                    I = 0;
                    // Resets the array to the unused slot 0, so records from an earlier load are
                    // discarded.
                    ProgrammiTrial = new TipoProgrammaTrial[I + 1];

                    FileSystem.FileOpen(numFile, path, OpenMode.Random);

                    while (!FileSystem.EOF(numFile))
                    {
                        I = (short)(I + 1);
                        // The array grows by one per record read, so record n in the file ends up
                        // at index n.
                        ProgrammiTrial = (TipoProgrammaTrial[])Utils.CopyArray(ProgrammiTrial, new TipoProgrammaTrial[I + 1]);
                        // FileGet needs a boxed ValueType passed by reference, so the struct is
                        // boxed and unboxed around the call.
                        ValueType record = ProgrammiTrial[I];
                        FileSystem.FileGet(numFile, ref record, -1);
                        // A null result is stored as an empty record instead of failing the cast.
                        ProgrammiTrial[I] = record == null ? default(TipoProgrammaTrial) : (TipoProgrammaTrial)record;
                    }
                    FileSystem.FileClose(numFile);
                    CaricaProgrammiRet = true;
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                // Code 2 signals a read or open failure, which CercaGiorniRimasti turns into zero
                // days.
                Errore = 2;
                CaricaProgrammiRet = false;
                ProjectData.ClearProjectError();
            }
            return CaricaProgrammiRet;
        }

        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        private bool SalvaProgrammi(ref short Errore)
        {
            bool SalvaProgrammiRet;

            ProjectData.ClearProjectError();

            try
            {
                Errore = 0;
                short i, numRec;
                string path = FilePath + @"\" + FileName;

                // Test if file exist
                if (FileExists(ref path) == 0)
                {
                    SalvaProgrammiRet = false;
                    // Code 1: saving never creates the file; a missing file leaves the records
                    // unsaved.
                    Errore = 1;
                    return SalvaProgrammiRet;
                }

                // Uses the fixed file number 1, so that number must not already be open when
                // saving.
                FileSystem.FileOpen(1, path, OpenMode.Random);

                // Each FilePut without a record number writes at the next position, so indexes 1
                // to numRec map to file records 1 to numRec.
                numRec = (short)Information.UBound(ProgrammiTrial, 1);
                for (i = 1; i <= numRec; i += 1)
                {
                    FileSystem.FilePut(1, ProgrammiTrial[i]);
                }
                FileSystem.FileClose(1);
                SalvaProgrammiRet = true;
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                // Code 2 signals a write failure; the exception is recorded and then cleared.
                Errore = 2;
                SalvaProgrammiRet = false;
                ProjectData.ClearProjectError();
            }

            return SalvaProgrammiRet;
        }
    }
}
