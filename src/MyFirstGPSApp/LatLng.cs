/*
 * Holds a point's latitude and longitude as two settable double values.
 */
namespace MyFirstGPSApp
{
	public class LatLng
	{
		public double Latitude { get; set; }
		public double Longitude { get; set; }
	}
}
