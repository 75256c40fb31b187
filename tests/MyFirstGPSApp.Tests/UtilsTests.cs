/*
 * These tests check great-circle distances in kilometres and miles against worked values, and
 * check the fixed volume-level and ringer-mode lookups.
 */
using System;
using Android.Media;
using Xunit;

namespace MyFirstGPSApp.Tests
{
	public class UtilsTests
	{
		[Fact]
		public void HaversineDistanceIsInTheChosenUnit()
		{
			LatLng origin = new LatLng { Latitude = 0, Longitude = 0 };
			LatLng north = new LatLng { Latitude = 1, Longitude = 0 };

			// One degree along a meridian is 6371·π/180 ≈ 111.19 km.
			Assert.Equal(111.19, Utils.HaversineDistance(origin, north, Utils.DistanceUnit.Kilometers), 2);
			// With a radius of 3960 miles, the same degree is 3960·π/180 ≈ 69.115 miles, checked
			// to six places.
			Assert.Equal(3960 * Math.PI / 180, Utils.HaversineDistance(origin, north, Utils.DistanceUnit.Miles), 6);
		}

		[Fact]
		public void HaversineDistanceOfOppositePointsIsHalfTheCircumference()
		{
			LatLng east = new LatLng { Latitude = 0, Longitude = 90 };
			LatLng west = new LatLng { Latitude = 0, Longitude = -90 };

			// Longitudes 90 and -90 on the equator are 180° apart, a central angle of π, giving
			// π·6371 ≈ 20015.09 km.
			Assert.Equal(Math.PI * 6371, Utils.HaversineDistance(east, west, Utils.DistanceUnit.Kilometers), 6);
		}

		[Fact]
		public void LookUpsGiveTheLevelsAndModesOfTheirKeys()
		{
			Assert.Equal(20, Utils._VolumeLevel["Low"]);
			Assert.Equal(50, Utils._VolumeLevel["Medium"]);
			Assert.Equal(90, Utils._VolumeLevel["High"]);
			Assert.Equal(RingerMode.Normal, Utils._RingerModes["Normal"]);
			Assert.Equal(RingerMode.Silent, Utils._RingerModes["Silent"]);
			Assert.Equal(RingerMode.Vibrate, Utils._RingerModes["Vibrate"]);
		}
	}
}
