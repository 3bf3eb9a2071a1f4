/*
 * Looks up message text by id, first in the assembly's VetGUI.StringTable resources and then in
 * static non-public fields of this class that have that name.
 */
using System;
using System.Resources;
using System.Reflection;

namespace VetGUI
{
	/// <summary>
	/// This class is used to grab messages from the string table in .Net.
	/// </summary>
	public class NetVetMessage
	{
		static ResourceManager resources =	new System.Resources.ResourceManager("VetGUI.StringTable",Assembly.GetExecutingAssembly());
		
		private NetVetMessage()
		{
		}

		public static string GetMessageText(string msg)
		{
			String resourceText = resources.GetString(msg);

			if( resourceText == null)
			{
				return YaLoadString(msg);
			}
			return resourceText;
		}

		private static string YaLoadString(string id)
		{
			NetVetMessage instance	= new NetVetMessage();
			Type instanceType		= instance.GetType();
			System.Reflection.FieldInfo myfield = instanceType.GetField( id, System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic );
			
			if (myfield!=null)
			{
				Object val = myfield.GetValue(instance);
				return (string)val;
			}
			// When neither source has the id, a marker string holding the id is returned and also
			// written to the console, so callers always get text back.
			String response = "RESOURCE NOT FOUND: " + id;
			Console.WriteLine( response + "\n");
			return response;
		}
	}
}
