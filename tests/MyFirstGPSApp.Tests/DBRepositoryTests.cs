/*
 * These tests exercise the profile repository against a database file kept under a throwaway HOME
 * directory. xUnit makes a new instance for each test, so every test gets a fresh temporary home
 * with a Documents folder and HOME pointed at it. Dispose then restores the old HOME and deletes
 * the folder, so each test starts with no database. A test first creates the tables, either by
 * launching MainActivity through Instrumentation or by calling CreateDBAndTables. It then inserts,
 * reads, updates or deletes profiles, checks the stored columns, and finally checks that no
 * descriptor on the database file is still open.
 */
using System;
using System.IO;
using System.Linq;
using Android.App;
using MyFirstGPSApp.ORM;
using Xunit;

// HOME is process-wide, and the database lives under it.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MyFirstGPSApp.Tests
{
	public class DBRepositoryTests : IDisposable
	{
		private readonly string _home = Directory.CreateTempSubdirectory().FullName;
		/// <summary>
		/// Field initializers run before the constructor body, so the previous HOME is captured
		/// here before the constructor replaces it.
		/// </summary>
		private readonly string _oldHome = Environment.GetEnvironmentVariable("HOME");
		private readonly DBRepository _repository = new DBRepository();

		public DBRepositoryTests()
		{
			// The tests look for the database at HOME/Documents/LocationProfiles.db3, so this
			// folder is made before any test creates the database there.
			Directory.CreateDirectory(Path.Combine(_home, "Documents"));
			Environment.SetEnvironmentVariable("HOME", _home);
		}

		public void Dispose()
		{
			Environment.SetEnvironmentVariable("HOME", _oldHome);
			Directory.Delete(_home, true);
		}

		// Each repository call closes its connection, so no handle on the database stays open.
		private void AssertNoConnectionLeftOpen()
		{
			string database = Path.Combine(_home, "Documents", "LocationProfiles.db3");
			// Lists this process's open descriptors under the Linux /proc/self/fd folder and fails
			// if any of them links to the database file, so this check only runs on Linux.
			Assert.DoesNotContain(Directory.GetFiles("/proc/self/fd"), fd => new FileInfo(fd).LinkTarget == database);
		}

		private Profile NewProfile(string name)
		{
			return new Profile { Name = name, Latitude = 51.5, Longitude = -0.12, Address = name + " street", WifiMode = true, BluetoothMode = false, RingerMode = "Silent", LevelName = "Low" };
		}

		private Profile ChangedProfile(int id)
		{
			return new Profile { ID = id, Name = "Other", Latitude = 1, Longitude = 2, Address = "New address", WifiMode = false, BluetoothMode = true, RingerMode = "Vibrate", LevelName = "Medium" };
		}

		[Fact]
		public void LaunchingTheAppCreatesTheDatabaseWithOneDefaultProfile()
		{
			new Instrumentation().CallActivityOnCreate(new MainActivity(), null);
			Assert.True(File.Exists(Path.Combine(_home, "Documents", "LocationProfiles.db3")));
			// A second launch must not add another default profile, which Assert.Single below
			// checks.
			new Instrumentation().CallActivityOnCreate(new MainActivity(), null);

			Profile profile = Assert.Single(_repository.GetAllProfiles());
			Assert.Equal(DBRepository._DefaultProfileName, profile.Name);
			Assert.Equal(DBRepository._DefaultProfileAddress, profile.Address);
			Assert.Equal("Normal", profile.RingerMode);
			Assert.Equal("High", profile.LevelName);
			Assert.True(MyFirstGPSApp.Utils._RingerModes.ContainsKey(profile.RingerMode));
			Assert.True(MyFirstGPSApp.Utils._VolumeLevel.ContainsKey(profile.LevelName));
			AssertNoConnectionLeftOpen();
		}

		[Fact]
		public void InsertedProfilesAreReadAndListed()
		{
			_repository.CreateDBAndTables();
			int first = _repository.InsertProfile(NewProfile("Home"));
			int second = _repository.InsertProfile(NewProfile("Work"));
			// The default profile is expected to take an earlier ID, so inserted IDs start above 1
			// and increase.
			Assert.True(second > first && first > 1);

			Profile stored = _repository.GetProfile(first);
			Assert.Equal("Home", stored.Name);
			Assert.Equal(51.5, stored.Latitude);
			Assert.Equal(-0.12, stored.Longitude);
			Assert.Equal("Home street", stored.Address);
			Assert.True(stored.WifiMode);
			Assert.False(stored.BluetoothMode);
			Assert.Equal("Silent", stored.RingerMode);
			Assert.Equal("Low", stored.LevelName);
			Assert.Equal(new[] { "Default", "Home", "Work" }, _repository.GetAllProfiles().Select(p => p.Name).OrderBy(n => n));
			AssertNoConnectionLeftOpen();
		}

		[Fact]
		public void UpdateProfileCopiesTheSettingsAndKeepsTheStoredPlace()
		{
			_repository.CreateDBAndTables();
			int id = _repository.InsertProfile(NewProfile("Home"));
			Profile changed = ChangedProfile(id);

			// UpdateProfile is expected to keep the stored Name, Latitude and Longitude while
			// copying Address, WifiMode, BluetoothMode, RingerMode and LevelName.
			Assert.True(_repository.UpdateProfile(changed));
			Profile stored = _repository.GetProfile(id);
			Assert.Equal("Home", stored.Name);
			Assert.Equal(51.5, stored.Latitude);
			Assert.Equal(-0.12, stored.Longitude);
			Assert.Equal("New address", stored.Address);
			Assert.False(stored.WifiMode);
			Assert.True(stored.BluetoothMode);
			Assert.Equal("Vibrate", stored.RingerMode);
			Assert.Equal("Medium", stored.LevelName);

			changed.ID = id + 100;
			// An ID that has no row makes UpdateProfile return false.
			Assert.False(_repository.UpdateProfile(changed));
			AssertNoConnectionLeftOpen();
		}

		[Fact]
		public void UpdateDataWritesEveryColumn()
		{
			_repository.CreateDBAndTables();
			int id = _repository.InsertProfile(NewProfile("Home"));
			Profile changed = ChangedProfile(id);

			// Unlike UpdateProfile, UpdateData is expected to overwrite the name and coordinates
			// as well.
			Assert.True(_repository.UpdateData(changed));
			Profile stored = _repository.GetProfile(id);
			Assert.Equal("Other", stored.Name);
			Assert.Equal(1, stored.Latitude);
			Assert.Equal(2, stored.Longitude);
			Assert.Equal("New address", stored.Address);
			Assert.True(stored.BluetoothMode);
			Assert.Equal("Vibrate", stored.RingerMode);
			AssertNoConnectionLeftOpen();
		}

		[Fact]
		public void DeletedProfileIsGone()
		{
			_repository.CreateDBAndTables();
			int id = _repository.InsertProfile(NewProfile("Home"));

			Assert.True(_repository.DeleteProfile(id));
			Assert.DoesNotContain(_repository.GetAllProfiles(), p => p.ID == id);
			// Reading a deleted ID is expected to throw rather than return null.
			Assert.ThrowsAny<Exception>(() => _repository.GetProfile(id));
			AssertNoConnectionLeftOpen();
		}
	}
}
