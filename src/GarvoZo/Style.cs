/*
 * Serializable set of optional display settings: background colour, foreground colour and
 * boldness, each of which may be null.
 */
using System;
using System.Drawing;

namespace GarvoZo
{
    [Serializable]
    public struct Style
    {
        public Nullable<Color> backColour, foreColour;
        public Nullable<bool> bold;

        public Style(Nullable<Color> backC, Nullable<Color> forC, Nullable<bool> bold)
        {
            this.backColour = backC;
            this.foreColour = forC;
            this.bold = bold;
        }
    }
}
