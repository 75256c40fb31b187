using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Media;
using SQLite;

namespace MyFirstGPSApp.ORM
{
	class DBRepository
	{
		private string _DBName = "LocationProfiles.db3";
		public static string _DefaultProfileName = "Default";
		public static string _DefaultProfileAddress = "All locations where profile is not configured";

		public DBRepository()
		{
		}
		/// <summary>
		/// Check if DB exists or not. If DB does not exist, create it with its table and insert the default profile.
		/// </summary>
		public  bool CreateDBAndTables()
		{
			try
			{
				string pathToDatabase = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), _DBName);
				//Check if database doesnot exists, then create Database and Table and also insert default record
				if (!File.Exists(pathToDatabase))
				{
					//Create Database and Table
					using var db = GetDBConnection();
					if (CreateTable(db) == false)
					{
						// Returning here skips the default row, so it is only inserted once the
						// table exists.
						return false;
					}
					//Insert default record in Profile Table
					InsertDefaultProfile();
				}
			}
			catch (Exception exx)
			{
				return false;
			}
			return true;
		}

		private void InsertDefaultProfile()
		{
			// RingerMode and LevelName must match keys in Utils._RingerModes and Utils._VolumeLevel.
			Profile objProfile = new Profile()
			{
				Name = _DefaultProfileName,
				Latitude = 0,
				Longitude = 0,
				Address = _DefaultProfileAddress,
				WifiMode = false,
				BluetoothMode = true,
				RingerMode = "Normal",
				LevelName = "High"
			};
			InsertProfile(objProfile);
		}

		/// <summary>
		/// Get the connection to SQLite Database
		/// </summary>
		/// <returns></returns>
		private SQLiteConnection GetDBConnection()
		{
			return (new SQLiteConnection(System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), _DBName))); //will create db if doesn't exist else open conection
		}
		/// <summary>
		/// Create Table under SQLite Database
		/// </summary>
		/// <returns></returns>
		public  bool CreateTable(SQLiteConnection DB)
		{
			//Create Table
			try { DB.CreateTable<Profile>(); }
			catch (Exception ex) { return false; }
			return true;
		}
		/// <summary>
		/// Insert new Profile Record in Table
		/// </summary>
		/// <param name="ObjProfile"></param>
		/// <returns></returns>
		public  int InsertProfile(Profile ObjProfile)
		{
			try
			{
				using var db = GetDBConnection();
				db.Insert(ObjProfile);
				var lstProfiles = db.Table<Profile>().ToList();
				// The new ID is taken as the highest ID in the table. With AutoIncrement keys this
				// is the row just inserted.
				Profile objProfile = lstProfiles.OrderByDescending(x => x.ID).FirstOrDefault();
				return objProfile.ID;
			}
			catch (Exception ex)
			{
				// AutoIncrement IDs start at 1, so 0 never names a stored row and marks failure.
				return 0;
			}
		}

		/// <summary>
		/// Update a profile record
		/// </summary>
		/// <param name="ChangedObject"></param>
		/// <returns></returns>
		public  bool UpdateProfile(Profile ChangedObject)
		{
			try
			{
				using var db = GetDBConnection();
				// Get throws when no row has this ID; the catch turns that into false.
				Profile ProfileToBeUpdated = db.Get<Profile>(ChangedObject.ID);
				// Only the settings and Address are copied, so the stored Name, Latitude and
				// Longitude are kept. UpdateData, by contrast, writes every column.
				ProfileToBeUpdated.WifiMode = ChangedObject.WifiMode;
				ProfileToBeUpdated.BluetoothMode = ChangedObject.BluetoothMode;
				ProfileToBeUpdated.RingerMode = ChangedObject.RingerMode;
				ProfileToBeUpdated.LevelName = ChangedObject.LevelName;
				ProfileToBeUpdated.Address = ChangedObject.Address;
				db.Update(ProfileToBeUpdated);
				return true;
			}
			catch (Exception ex)
			{
				return false;
			}
		}

		/// <summary>
		/// Gets a profile with given ID.
		/// </summary>
		/// <param name="ProfileID"></param>
		/// <returns></returns>
		public Profile GetProfile(int ProfileID)
		{
			using var db = GetDBConnection();
			// Get throws when the ID is not found, and this method does not catch it.
			return db.Get<Profile>(ProfileID);
		}

		/// <summary>
		/// Gets all profiles.
		/// </summary>
		/// <returns></returns>
		public  List<Profile> GetAllProfiles()
		{
			using var db = GetDBConnection();
			return db.Table<Profile>().ToList();
		}

		/// <summary>
		/// Update profile data
		/// </summary>
		/// <param name="objProfile"></param>
		/// <returns></returns>
		public  bool UpdateData(Profile objProfile)
		{
			try
			{
				using var db = GetDBConnection();
				db.Update(objProfile);
			}
			catch (Exception ex)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Delete a profile
		/// </summary>
		/// <param name="ProfileId"></param>
		/// <returns></returns>
		public  bool DeleteProfile(int ProfileId)
		{
			try
			{
				using var db = GetDBConnection();
				db.Delete<Profile>(ProfileId);
			}
			catch (Exception ex)
			{
				return false;
			}
			return true;
		}
	}
}
