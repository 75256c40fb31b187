/*
 * Shared helpers: string-keyed tables that turn stored profile text into ringer modes and volume
 * values, filled once by the static constructor, and a haversine great-circle distance between two
 * coordinates.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Media;
using Android.Preferences;

namespace MyFirstGPSApp
{
	static class Utils
	{
		
		public enum _VolumeLevelNames
		{
			Low,
			Medium,
			High
		}


		public static Dictionary<string, int> _VolumeLevel = new Dictionary<string, int>();
		/// <summary>
		/// Keys match the RingerMode strings stored on Profile, such as "Normal" in the default
		/// profile.
		/// </summary>
		public static Dictionary<string, RingerMode> _RingerModes = new Dictionary<string, RingerMode>();
		public enum DistanceUnit
		{
			Miles,
			Kilometers
		}

		public static double ToRadian(this double value)
		{
			return (Math.PI / 180) * value;
		}

		public static double HaversineDistance(LatLng coord1, LatLng coord2, DistanceUnit unit)
		{
			// Mean Earth radius in the requested unit, so the result comes back in miles or
			// kilometres.
			var R = (unit == DistanceUnit.Miles) ? 3960 : 6371;
			var dLat = (coord2.Latitude - coord1.Latitude).ToRadian();
			var dLon = (coord2.Longitude - coord1.Longitude).ToRadian();
			var a = Math.Sin(dLat / 2) * Math.Sin(dLat / 2) +
					Math.Cos(coord1.Latitude.ToRadian()) * Math.Cos(coord2.Latitude.ToRadian()) *
					Math.Sin(dLon / 2) * Math.Sin(dLon / 2);
			// Math.Min keeps Asin in its domain if rounding lifts sqrt(a) above 1; for points one
			// degree of latitude apart, a≈7.6e-5, c≈0.01745, distance≈111.2 km.
			var c = 2 * Math.Asin(Math.Min(1, Math.Sqrt(a)));
			return R * c;
		}

		


		static Utils()
		{
			_VolumeLevel.Add(_VolumeLevelNames.Low.ToString(), 20);
			_VolumeLevel.Add(_VolumeLevelNames.Medium.ToString(), 50);
			_VolumeLevel.Add(_VolumeLevelNames.High.ToString(), 90);
			_RingerModes.Add("Normal", RingerMode.Normal);
			_RingerModes.Add("Silent", RingerMode.Silent);
			_RingerModes.Add("Vibrate", RingerMode.Vibrate);
		}

		static Dictionary<string,int> GetVolumeLevels()
		{
			return _VolumeLevel;
		}

	}
}
