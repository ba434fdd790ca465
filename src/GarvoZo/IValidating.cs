/*
 * Internal contract whose validation returns an integer paired with a message.
 */
using System.Collections.Generic;


namespace GarvoZo
{
    internal interface IValidating
    {
        KeyValuePair<int, string> DoesValidate();
    }
}
