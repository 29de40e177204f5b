/*
 * Model whose static currLoad holds one AvailableLoad that all code in the process shares.
 */
using System;
using System.Xml.Serialization;
using DorroRen.eCommerce.DalreTra.Models;

namespace DorroRen.eCommerce.DalreTra
{
    public class FindLoadsLoadOverview : BaseModel
    {
        private const String ApiPath = "{0}Loads/{1}";
		
        public static AvailableLoad currLoad;
    }
}
