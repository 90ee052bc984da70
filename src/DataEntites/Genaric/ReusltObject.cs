/*
 * Generic result envelope pairing a status flag and message with untyped data.
 */
using System;

namespace DataEntites.Genaric
{
    public class ReusltObject
    {

        public String Message { get; set; }
        public Object Data { get; set; }
        public Boolean Status { get; set; }
    }
}
