/*
 * Colour styles for the numbered display slots are resolved here. A Theme stores optional per-slot
 * overrides, and GetColour fills each property an override leaves empty from the standard
 * defaults, which a static constructor loads once from application settings. MixColours blends
 * several styles into one by averaging their colours, and CachedStyle is a plain serializable
 * holder of concrete colours and a bold flag.
 */
using System.Linq;

namespace GarvoZo {
    [System.Serializable]
    public class Theme {
        /// <summary>
        /// Slot numbers double as array indexes; maxNumber must stay equal to the highest slot,
        /// because both colour arrays are sized maxNumber + 1.
        /// </summary>
        public const int Blank = 0;
        public const int TotalHours = 1;
        public const int Employee = 2;
        public const int Shift = 3;
        public const int Holidays = 4;
        public const int Request = 5;
        public const int NotEmployed = 6;
        public const int AnyNotes = 7;
        public const int Past = 8;
        public const int Today = 9;
        public const int Inventory = 10;
        public const int Shut = 11;
        public const int BankHoliday = 12;
        public const int RequestViolation = 13;
        public const int TemplateMismatch = 14;
        public const int WorkingHrsMismatch = 15;
        public const int maxNumber = 15;

        /// <summary>
        /// Per-slot overrides written by Set; any property without a value falls back to the
        /// standard theme when GetColour reads it.
        /// </summary>
        private Style[] Colours;

        /// <summary>
        /// Valid slots are 0 to maxNumber inclusive, so 15 passes while -1 and 16 are out of range.
        /// </summary>
        public static bool OutOfRange(int i) => i < 0 || i > maxNumber;

        /// <summary>
        /// Averages foreground and background separately over only the styles that have that
        /// colour, using truncating integer division; for example backgrounds (255,0,0) and
        /// (0,0,255) give (127,0,127). With two or more styles bold is not carried over, and an
        /// empty array yields a style with no colours set.
        /// </summary>
        public static Style MixColours(Style[] colours) {
            // A single style is returned itself, bold included, without averaging.
            if(colours.Length == 1)
                return colours[0];

            var result = new Style();

            int numForeColours = 0;
            int fR = 0;
            int fG = 0;
            int fB = 0;
            int numBackColours = 0;
            int bR = 0;
            int bG = 0;
            int bB = 0;

            foreach(var colour in colours) {
                if(colour.foreColour.HasValue) {
                    fR += colour.foreColour.Value.R;
                    fG += colour.foreColour.Value.G;
                    fB += colour.foreColour.Value.B;
                    numForeColours++;
                }

                if(!colour.backColour.HasValue)
                    continue;

                bR += colour.backColour.Value.R;
                bG += colour.backColour.Value.G;
                bB += colour.backColour.Value.B;
                numBackColours++;
            }

            // The colour stays unset when no input had one; FromArgb with three channels makes the
            // result fully opaque.
            if(numForeColours > 0)
                result.foreColour = System.Drawing.Color.FromArgb(
                    fR / numForeColours, fG / numForeColours, fB / numForeColours);

            if(numBackColours > 0)
                result.backColour = System.Drawing.Color.FromArgb(
                    bR / numBackColours,
                    bG / numBackColours,
                    bB / numBackColours
                );

            return result;
        }

        /// <summary>
        /// Out-of-range slots are ignored silently here, whereas GetColour throws for them.
        /// </summary>
        public void Set(int which, Style colour) {
            if(OutOfRange(which))
                return;

            Colours[which] = colour;
        }

        /// <summary>
        /// The array holds one entry per slot, indexes 0 through maxNumber.
        /// </summary>
        public Theme() => Colours = new Style[maxNumber + 1];

        /// <summary>
        /// Each property is chosen on its own: an override with only a background set returns that
        /// background with the default foreground and bold for the slot.
        /// </summary>
        public Style GetColour(int which) {
            if(OutOfRange(which))
                throw new System.ArgumentException("There is no colour number " + which + " in ColourScheme");

            var t = Colours[which];
            var def = standardColourTheme.getColour(which);

            var s = new Style(
               t.backColour.HasValue ? t.backColour : def.backColour,
               t.foreColour.HasValue ? t.foreColour : def.foreColour,
               t.bold.HasValue ? t.bold : def.bold
            );

            return s;
        }
    }

    /// <summary>
    /// Default styles, read from application settings once before the class is first used; an
    /// out-of-range slot falls back to the Blank entry instead of throwing.
    /// </summary>
    public static class standardColourTheme {
        static Style[] defColours = new Style[Theme.maxNumber + 1];

        public static Style getColour(int which) {
            if(Theme.OutOfRange(which))
                return defColours[Theme.Blank];
            else
                return defColours[which];
        }

        static standardColourTheme() {
            defColours[Theme.Blank] = new Style(
                Properties.Settings.Default.COLOURBack_Blank,
                Properties.Settings.Default.COLOURForeground_Blank,
                false);
            defColours[Theme.TotalHours] = new Style(
                Properties.Settings.Default.COLOURBack_TotalHours,
                Properties.Settings.Default.COLOURForeground_TotalHours,
                true);
            defColours[Theme.Employee] = new Style(
                Properties.Settings.Default.COLOURBack_Employee,
                Properties.Settings.Default.COLOURForeground_Employee,
                true);
            defColours[Theme.Shift] = new Style(
                Properties.Settings.Default.COLOURBack_Shift,
                Properties.Settings.Default.COLOURForeground_Shift,
                true);
            defColours[Theme.Holidays] = new Style(
                Properties.Settings.Default.COLOURBack_Holidays,
                Properties.Settings.Default.COLOURForeground_Holidays,
                true);
            defColours[Theme.Request] = new Style(
                Properties.Settings.Default.COLOURBack_Request,
                Properties.Settings.Default.COLOURForeground_Request,
                true);
            defColours[Theme.NotEmployed] = new Style(
                Properties.Settings.Default.COLOURBack_NotEmployed,
                Properties.Settings.Default.COLOURForeground_NotEmployed,
                true);
            defColours[Theme.AnyNotes] = new Style(
                Properties.Settings.Default.COLOURBack_AnyNotes,
                Properties.Settings.Default.COLOURForeground_AnyNotes,
                true);
            // From Past onward bold is null, so GetColour yields no bold value for these slots
            // unless the theme overrides it; Blank is explicitly not bold and TotalHours through
            // AnyNotes are bold.
            defColours[Theme.Past] = new Style(
                Properties.Settings.Default.COLOURBack_Past,
                Properties.Settings.Default.COLOURForeground_Past,
                null);
            defColours[Theme.Today] = new Style(
                Properties.Settings.Default.COLOURBack_Today,
                Properties.Settings.Default.COLOURForeground_Today,
                null);
            defColours[Theme.Inventory] = new Style(Properties.Settings.Default.COLOURBack_Inventory,
                Properties.Settings.Default.COLOURForeground_Inventory, null);

            defColours[Theme.Shut] = new Style(Properties.Settings.Default.COLOURBack_Shut,
                Properties.Settings.Default.COLOURForeground_Shut, null);
            defColours[Theme.BankHoliday] = new Style(Properties.Settings.Default.COLOURBack_BankHoliday,
                Properties.Settings.Default.COLOURForeground_BankHoliday, null);
            defColours[Theme.RequestViolation] = new Style(Properties.Settings.Default.COLOURBack_RequestViolation,
                Properties.Settings.Default.COLOURForeground_RequestViolation, null);
            defColours[Theme.TemplateMismatch] = new Style(Properties.Settings.Default.COLOURBack_TemplateMismatch,
                Properties.Settings.Default.COLOURForeground_TemplateMismatch, null);
            defColours[Theme.WorkingHrsMismatch] = new Style(
                Properties.Settings.Default.COLOURBack_WorkingHrsMismatch,
                Properties.Settings.Default.COLOURForeground_WorkingHrsMismatch,
                null
            );
        }
    }

    /// <summary>
    /// Stores resolved, non-nullable colours and a bold flag, with no fallback logic of its own.
    /// </summary>
    [System.Serializable]
    public class CachedStyle {
        public System.Drawing.Color Backcolor;
        public System.Drawing.Color Forecolor;
        public bool Bold;
    }
}
