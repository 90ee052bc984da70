/*
 * Operator package summary with a name, a trip limit and an untyped detail list.
 */
using System;
using System.Collections.Generic;

namespace DataEntites.Model.Operators
{
   public class OperatorPackagesInfo
   {
        public OperatorPackagesInfo()
        {
            // Set here so the detail list is never null right after construction.
            this.PackageDetaisl = new List<Object>();
        }   
        public string PackgeName { get; set; }
        public int LimitedTrip { get; set; }
        public List<Object> PackageDetaisl { get; set; }
    }
}
