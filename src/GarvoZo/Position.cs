/*
 * Bit-flag positions: each member is a distinct power of two, so values combine with bitwise OR.
 */
using System;

namespace GarvoZo
{
    [Flags]
    public enum Position : byte
    {
        None = 0,
        External = 1,
        Trainee = 2,
        StoreAssistant = 4,
        StoreDeputy = 8,
        AssistantManager = 16,
        StoreManager = 32
    }
}
