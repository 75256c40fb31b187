/*
 * One row of the Profile table: a named location with coordinates, address, and the Wi-Fi,
 * Bluetooth, ringer and volume settings applied there.
 */
using SQLite;

namespace MyFirstGPSApp.ORM
{
	[Table("Profile")]
	public class Profile
	{
		/// <summary>
		/// SQLite assigns ID on insert, so new objects can leave it at zero.
		/// </summary>
		[PrimaryKey, AutoIncrement]
		public int ID { get; set; }
		public string Name { get; set; }
		public double Latitude { get; set; }
		public double Longitude { get; set; }
		public string Address { get; set; }
		public bool WifiMode { get; set; }
		public bool BluetoothMode { get; set; }
		public string RingerMode { get; set; }
		public string LevelName { get; set; }
	}
}
