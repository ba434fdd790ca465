/*
 * Pairs an OpenFileMode for the SQLite file with one for the rotas file, checks the pairing in
 * IsValid, and exposes each file's open and create switches from OpenEnabled and CreateEnabled.
 */
namespace GarvoZo
{
    public class OpenFileFormMode
    {
        public OpenFileMode SQLiteFile, RotasFile;
        public bool IsValid
        {
            get
            {
                if (RotasFile == OpenFileMode.ChoiceDisabled)
                    return false;
                // A new SQLite file is accepted only alongside a new rotas file.
                if ( SQLiteFile == OpenFileMode.OnlyCreateNew && RotasFile != OpenFileMode.OnlyCreateNew)
                    return false;
                return true;
            }
        }
        public OpenFileFormMode( OpenFileMode pSQLiteFile, OpenFileMode pRotasFile)
        {
            this.SQLiteFile = pSQLiteFile;
            this.RotasFile = pRotasFile;
        }
        public bool SQLiteOpenEnabled => SQLiteFile.OpenEnabled();
        public bool SQLiteCreateEnabled => SQLiteFile.CreateEnabled();
        public bool RotaFileOpenEnabled => RotasFile.OpenEnabled();
        public bool RotaFileCreateEnabled => RotasFile.CreateEnabled();
    }
}
