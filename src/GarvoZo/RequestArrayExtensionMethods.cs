/*
 * Tests arrays of requests against shifts, passing each request-shift pair and the
 * pCheckDateFrames flag to Request.CollidesWith. WhichCollideWith gathers the colliding requests,
 * DoesAnyCollideWith applies it to one shift, and CollideWith tries each shift in turn.
 */
using System.Collections.Generic;
using System.Linq;

namespace GarvoZo
{
    public static class RequestArrayExtensionMethods
    {
        public static bool DoesAnyCollideWith(this Request[] pRequests, Shift pShift, bool pCheckDateFrames)
        {
            Request[] result = WhichCollideWith(pRequests, new Shift[] { pShift }, pCheckDateFrames);
            if (result == null || result.Length == 0)
            {
                return false;
            }
            return true;
        }

        public static Request[] WhichCollideWith(this Request[] pRequests, Shift[] pShifts, bool pCheckDateFrames)
        {
            List<Request> collidingrequests = new List<Request>();
            foreach (Request r in pRequests)
            {
                foreach (Shift s in pShifts)
                {
                    if (r.CollidesWith(s, pCheckDateFrames))
                    {
                        collidingrequests.Add(r);
                    }
                }
            }
            // A request that collides with several shifts is added once per shift, so Distinct
            // drops the repeats using Request's own equality.
            return collidingrequests.Distinct().ToArray();
        }

        public static bool CollideWith(this Request[] pRequests, Shift[] pShifts, bool pCheckDateFrames)
        {
            foreach (Shift s in pShifts)
            {
                // Returns at the first shift that any request collides with, so later shifts go
                // unchecked.
                if (DoesAnyCollideWith(pRequests, s, pCheckDateFrames))
                {
                    return true;
                }
            }
            return false;
        }
    }
}
