/*
 * Carries a result plus any caught exception; Error is true when Value is null or Exception is
 * set.
 */
using System;

namespace DorroRen.eCommerce.DalreTra.Services
{
	public class ServiceResponse<T>
	{
		public ServiceResponse()
		{
		}

		public T Value { get; set; }
		
		public Exception Exception { get; set; }
		
		public bool Error 
		{ 
			get
			{
				return Value == null || Exception != null ? true : false;
			}
		}
	}
}
