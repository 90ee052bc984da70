using System;

namespace DataEntites.Genaric
{
    /// <summary>
    /// Without an access modifier this class is internal to its assembly.
    /// </summary>
    class ReusltObject
    {

        public String Message { get; set; }
        public Object Data { get; set; }
        public Boolean Status { get; set; }
    }
}
