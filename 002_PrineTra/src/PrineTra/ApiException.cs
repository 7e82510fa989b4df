/*
 * Exception type that can be raised with or without a message; it adds no members.
 */
using System;

namespace PrineTra
{
	public class ApiException : Exception
	{
		public ApiException()
		{
		}

		public ApiException(string message) : base(message)
		{

		}

	}
}
