/*
 * Holds one health notification (status, message, type, component name and ID, time and
 * notification ID) as public fields, and converts it to and from XML text with XmlSerializer.
 * WriteXMLString serializes the whole object. ReadXMLString parses such text into a temporary
 * instance and copies each field onto this one, so output from one can be read back by the other.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using log4net;

namespace Status
{
	/// <summary>
	///  This class is used for sending notifications to the front-end about health issues.
	/// </summary>
	public class HealthDescriptor
	{
		public HealthDescriptor()
		{
			// Only the two shorter constructors stamp the current UTC time; the full constructor
			// takes the time from its caller.
			Time = System.DateTime.UtcNow;
		}

		public HealthDescriptor(
			HealthStatus status,
			string message,
			HealthNotificationType type )
		{
			Time = System.DateTime.UtcNow;
			Status = status;
			Message = message;
			Type = type;
		}
		
		public HealthDescriptor(
			HealthStatus status,
			string message,
			HealthNotificationType type ,
			string componentName,
			DateTime time,
			string componentID,
			string notificationID)
		{
			Status = status;
			Message = message;
			Type = type;
			ComponentName = componentName;
			ComponentID = componentID;
			Time = time;
			NotificationID = notificationID;
		}
		
		public HealthStatus Status;

		public string Message = String.Empty;

		/// <summary>
		/// PROBLEM stays in effect when a constructor or deserialized text leaves Type unset.
		/// </summary>
		public HealthNotificationType Type = HealthNotificationType.PROBLEM;

		public string ComponentName = String.Empty;

		public string ComponentID = String.Empty;

		public DateTime Time;

		public string NotificationID = String.Empty;


		/// <summary>
		/// Returns a descriptor string that represents this HealthDescriptor.
		/// </summary>
		/// <returns><B>String</B> A descriptor string that can be read back into a HealthDescriptor using the ReadXMLString() method.</returns>
		public string WriteXMLString()
		{
			XmlSerializer serializer = new XmlSerializer( typeof( HealthDescriptor ));
			using ( StringWriter writer = new StringWriter() )
			{
				try
				{
					serializer.Serialize( writer, this );
				}
				catch ( Exception ex )
				{
					// If serialization fails, the exception is logged and not rethrown, and
					// whatever text was written so far is returned, which may be empty or partial
					// XML.
					mLog.Info( "this = " + this );
					mLog.Info( "e.StackTrace = " + ex.StackTrace );
				}
				return writer.ToString();
			}
		}

		/// <summary>
		/// Fills this HealthDescriptor from a descriptor string.
		/// </summary>
		/// <param name="SettingsXML">A descriptor string.</param>
		public void ReadXMLString(string SettingsXML)
		{
			HealthDescriptor result;
	
			XmlSerializer serializer = new XmlSerializer( typeof ( HealthDescriptor ));
			StringReader reader = new StringReader( SettingsXML );
			XmlReaderSettings settings = new XmlReaderSettings();
			// DTDs are rejected and no resolver is set, so input containing a DOCTYPE makes the
			// reader throw instead of expanding entities or fetching external resources.
			settings.DtdProcessing = DtdProcessing.Prohibit;
			settings.XmlResolver = null;
			using ( XmlReader xmlReader = XmlReader.Create( reader, settings ) )
			{
				// If the text is malformed this throws before any field is copied, so this
				// instance keeps its previous values.
				result = (HealthDescriptor)serializer.Deserialize( xmlReader );
			}
			reader.Close();
	
			this.Status = result.Status;
			this.Message = result.Message;
			this.Type = result.Type;
			this.ComponentName = result.ComponentName;
			this.ComponentID = result.ComponentID;
			this.Time = result.Time;
			this.NotificationID = result.NotificationID;
		}

		#region Private Members

		private static readonly log4net.ILog mLog = log4net.LogManager.GetLogger( System.Reflection.MethodBase.GetCurrentMethod().DeclaringType );

		#endregion
	}
}
