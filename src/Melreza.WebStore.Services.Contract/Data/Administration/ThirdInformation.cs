/*
 * Plain settable data holder describing a host: working directory, URIs, machine and user names,
 * OS and runtime versions, processor count, physical memory and a timestamp, with no logic of its
 * own.
 */
using System;
using System.Data.Services.Common;

namespace Melreza.WebStore.Services.Contract.Data.Administration
{
	public class ThirdInformation
	{
		public string CurrentDirectory
		{
			get;
			set;
		}
		public Uri[] Uris
		{
			get;
			set;
		}
		public string MachineName
		{
			get;
			set;
		}
		public string UserName
		{
			get;
			set;
		}
		public string OSVersion
		{
			get;
			set;
		}
		public int ProcessorCount
		{
			get;
			set;
		}
		public Version MelrezaRuntimeVersion
		{
			get;
			set;
		}
		public Version DotNetVersion
		{
			get;
			set;
		}
		/// <summary>
		/// Unsigned 64-bit, so memory sizes above 4 GB fit without overflow.
		/// </summary>
		public UInt64 TotalPhysicalMemory
		{
			get;
			set;
		}
		public DateTime DateTime
		{
			get;
			set;
		}
	}
}
