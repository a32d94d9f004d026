/*
 * Describes a list of processors for XML serialization, each giving a name, register count and
 * names, a compiler call and a breakpoint routine.
 */
using System;
using System.Xml;
using System.Xml.Serialization;


namespace zalvavan
{
	[Serializable]
	[XmlRoot("Specification")]
	public class Specification
	{
		/// <summary>
		/// Untyped ArrayList of Processor objects, which XmlSerializer writes as a Processors
		/// element holding one Processor element per entry.
		/// </summary>
		[XmlArrayItem(typeof(Processor))]
		[XmlArray("Processors")]
		public System.Collections.ArrayList Processors;
		public Specification()
		{
			
		}
	}
	
	[Serializable]
	[XmlRoot("Processor")]
	public class Processor
	{
		[XmlElement("Name", DataType = "string")]
		public string Name = null;
		
		[XmlElement("RegisterCount", DataType = "int")]
		public int RegisterCount = 0;
		
		[XmlElement("RegisterNames", DataType = "string")]
		public string RegisterNames = null;
		
		[XmlElement("CompilerCall", DataType = "string")]
		public string CompilerCall = null;
		
		[XmlElement("BreakPointRoutine", DataType = "string")]
		public string BreakPointRoutine = null;
		
		
		public Processor()
		{
		}
	}
}
