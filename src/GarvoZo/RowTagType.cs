/*
 * Serializable kind of row tag: int64, guid, or all.
 */
using System;

namespace GarvoZo
{
    [Serializable]
    public enum RowTagType
    {
        int64,
        guid,
        all
    }
}
