/*
 * Keeps the registered-vehicle list in memory and stores it in an AES-encrypted, hidden file
 * beside the executable. Save serializes Cars with BinaryFormatter, encrypts the bytes with a
 * freshly generated key and IV, and writes key, IV and ciphertext one after another. Load reads
 * that layout back, decrypts, and deserializes through a binder that limits which types may be
 * created. The lookup helpers (GetKinds, GetMatchedCar) read the shared Cars list, so Load has to
 * run before they can return anything.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace AIBoxCarNumViewer
{
	public static class CarFunc
	{
		/// <summary>
		/// File with no extension in the application's startup folder; Save and Load both use it.
		/// </summary>
		static readonly string CarFile = Application.StartupPath + "\\cars";
		/// <summary>
		/// Shared mutable list; Load replaces the whole instance, so anything holding the old
		/// reference will not see the loaded data.
		/// </summary>
		public static List<CarInfo> Cars = new List<CarInfo>();

		///<summary>
		///車両登録情報ファイルを保存する
		///</summary>
		public static bool Save()
		{
			try
			{
				EncryptAndSaveToFile(Cars, CarFile);
				return true;
			}
			catch (Exception ex)
			{
				CommonFunc.ErrLogWrite(ex);
				MessageBox.Show("車両情報の保存に失敗しました。", AplSet.AplName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			return false;
		}

		///<summary>
		///車両登録情報ファイルを読み込む
		///</summary>
		public static bool Load()
		{
			try
			{
				// A missing or zero-length file makes Load return false and leaves Cars as it was,
				// the same as when loading fails.
				if (File.Exists(CarFile))
				{
					FileInfo fileInfo = new FileInfo(CarFile);
					if (fileInfo.Length != 0)
					{
						// Cars is assigned only after decryption and deserialization succeed, so
						// an exception leaves the previous list in place.
						Cars = DecryptFromFile(CarFile);
						return true;
					}
				}
			}
			catch (Exception ex)
			{
				CommonFunc.ErrLogWrite(ex);
				MessageBox.Show("車両情報が正しく読み込めませんでした。", AplSet.AplName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			return false;
		}

		// データを暗号化してファイルに保存
		private static void EncryptAndSaveToFile(List<CarInfo> data, string file)
		{
			using (Aes aesAlg = Aes.Create())
			{
				// A new random key and IV are made on every save and stored in plain form at the
				// start of the file, so each save produces different bytes.
				aesAlg.Key = GenerateKey();
				aesAlg.IV = GenerateIV();
				byte[] encryptedData = EncryptData(SerializeData(data), aesAlg.Key, aesAlg.IV);
				// The hidden flag is cleared first because opening an existing hidden file with
				// FileMode.Create fails on Windows; it is set again after writing.
				if (File.Exists(file)) File.SetAttributes(file, File.GetAttributes(file) & ~FileAttributes.Hidden);
				using (FileStream fileStream = new FileStream(file, FileMode.Create))
				{
					// File layout is key, then IV, then ciphertext; DecryptFromFile reads it back
					// with fixed lengths of 32 and 16 bytes, which match the default AES key size
					// of 256 bits and the 128-bit block.
					fileStream.Write(aesAlg.Key, 0, aesAlg.Key.Length);
					fileStream.Write(aesAlg.IV, 0, aesAlg.IV.Length);
					fileStream.Write(encryptedData, 0, encryptedData.Length);
				}
				File.SetAttributes(file, File.GetAttributes(file) | FileAttributes.Hidden);
			}
		}

		// データをバイト配列にシリアライズ
		private static byte[] SerializeData(List<CarInfo> data)
		{
			using (MemoryStream ms = new MemoryStream())
			{
				BinaryFormatter serializer = new BinaryFormatter();
				serializer.Serialize(ms, data);
				return ms.ToArray();
			}
		}

		// データを暗号化
		private static byte[] EncryptData(byte[] data, byte[] key, byte[] iv)
		{
			using (Aes aesAlg = Aes.Create())
			{
				aesAlg.Key = key;
				aesAlg.IV = iv;

				using (MemoryStream ms = new MemoryStream())
				{
					using (CryptoStream cs = new CryptoStream(ms, aesAlg.CreateEncryptor(), CryptoStreamMode.Write))
					{
						// Disposing the CryptoStream flushes the final padded block, so ms is read
						// only after this using block ends.
						cs.Write(data, 0, data.Length);
					}
					return ms.ToArray();
				}
			}
		}

		// 暗号化キーを生成
		private static byte[] GenerateKey()
		{
			using (Aes aesAlg = Aes.Create())
			{
				aesAlg.GenerateKey();
				return aesAlg.Key;
			}
		}

		// 暗号化IVを生成
		private static byte[] GenerateIV()
		{
			using (Aes aesAlg = Aes.Create())
			{
				aesAlg.GenerateIV();
				return aesAlg.IV;
			}
		}

		// ファイルからデータを復号化
		private static List<CarInfo> DecryptFromFile(string file)
		{
			using (FileStream fileStream = new FileStream(file, FileMode.Open))
			{
				byte[] key = new byte[32]; // 256-bit key
				fileStream.Read(key, 0, key.Length);

				byte[] iv = new byte[16]; // 128-bit IV
				fileStream.Read(iv, 0, iv.Length);

				// Ciphertext length is whatever follows the 48-byte header; for example, a
				// 1,072-byte file gives 1,024 encrypted bytes.
				byte[] encryptedData = new byte[fileStream.Length - key.Length - iv.Length];
				fileStream.Read(encryptedData, 0, encryptedData.Length);

				return DeserializeData(DecryptData(encryptedData, key, iv));
			}
		}

		// データを復号化
		private static byte[] DecryptData(byte[] data, byte[] key, byte[] iv)
		{
			using (Aes aesAlg = Aes.Create())
			{
				aesAlg.Key = key;
				aesAlg.IV = iv;

				using (MemoryStream ms = new MemoryStream(data))
				{
					using (CryptoStream cs = new CryptoStream(ms, aesAlg.CreateDecryptor(), CryptoStreamMode.Read))
					{
						using (MemoryStream decryptedStream = new MemoryStream())
						{
							cs.CopyTo(decryptedStream);
							return decryptedStream.ToArray();
						}
					}
				}
			}
		}

		// バイト配列からデータをデシリアライズ
		private static List<CarInfo> DeserializeData(byte[] data)
		{
			using (MemoryStream ms = new MemoryStream(data))
			{
				BinaryFormatter deserializer = new BinaryFormatter();
				deserializer.Binder = new CarInfoBinder();
				return (List<CarInfo>)deserializer.Deserialize(ms);
			}
		}

		// 車両情報に必要な型のみデシリアライズを許可する
		private sealed class CarInfoBinder : SerializationBinder
		{
			public override Type BindToType(string assemblyName, string typeName)
			{
				// Builds an assembly-qualified name, and any name that does not resolve is
				// rejected just like a type that is not allowed.
				Type type = Type.GetType(typeName + ", " + assemblyName);
				if (type == null || !IsAllowed(type)) throw new SerializationException("許可されていない型です: " + typeName);
				return type;
			}

			private static bool IsAllowed(Type type)
			{
				// Types are checked recursively: List<CarInfo> passes through the generic branch,
				// and CarInfo passes as a type from this assembly; byte[] passes through the array
				// branch because byte is primitive.
				if (type.Assembly == typeof(CarInfo).Assembly) return true;
				if (type.IsArray) return IsAllowed(type.GetElementType());
				if (type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(DateTime) || type == typeof(decimal) || type == typeof(TimeSpan)) return true;
				if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>)) return type.GetGenericArguments().All(IsAllowed);
				return false;
			}
		}

		///<summary>
		///登録されている車種（車両区分）の一覧を取得する
		///</summary>
		public static List<string> GetKinds()
		{
			List<string> kinds = new List<string>();
			foreach (CarInfo carInfo in Cars)
			{
				// Gives distinct Kind values, keeping the first time each one appears, and then
				// sorts them with the default string comparer.
				if(!kinds.Contains(carInfo.Kind)) kinds.Add(carInfo.Kind);
			}
			kinds.Sort();
			return kinds;
		}

		///<summary>
		///指定ナンバー情報にマッチする車両情報（車両区分）を取得する
		///</summary>
		public static CarInfoBase GetMatchedCar(NumberInfo numInfo)
		{
			try
			{
				// Returns the first car, in list order, whose number NumberFunc.Verify accepts; it
				// gives null when nothing matches or when the check throws.
				return ConvertToBase(Cars.FirstOrDefault(c => NumberFunc.Verify(c.Num, numInfo)));
			}
			catch (Exception ex)
			{
				CommonFunc.ErrLogWrite(ex);
			}
			return null;
		}

		///<summary>
		///CarInfo型からCarInfoBase型へ変換する
		///</summary>
		public static CarInfoBase ConvertToBase(CarInfo carInfo)
		{
			if (carInfo == null) return null;
			// Copies only the shared base fields into a new object, leaving out the snapshot and
			// the registration and update fields.
			return new CarInfoBase()
			{
				Id = carInfo.Id,
				Num = carInfo.Num,
				Kind = carInfo.Kind,
				Company = carInfo.Company,
				Name = carInfo.Name,
				Note = carInfo.Note
			};
		}
	}

	[Serializable]
	public class CarInfoBase : ICloneable
	{
		public object Clone()
		{
			// Shallow copy: reference-type fields such as Num point to the same objects as the
			// original's.
			return this.MemberwiseClone();
		}

		public string Id = "";
		public NumberInfo Num = new NumberInfo();
		public string Kind = "";
		public string Company = "";
		public string Name = "";
		public string Note = "";
	}

	[Serializable]
	public class CarInfo : CarInfoBase
	{
		/// <summary>
		/// This byte array is what actually gets serialized; it holds PNG data for the snapshot.
		/// </summary>
		public byte[] SnapshotBytes;

		[NonSerialized]
		private Bitmap _Snapshot;
		public Bitmap Snapshot 
		{ 
			get
			{
				// The snapshot is decoded lazily from SnapshotBytes on first access and then
				// cached; it stays null when no bytes are stored.
				if(_Snapshot == null && SnapshotBytes != null)
				{
					using (MemoryStream ms = new MemoryStream(SnapshotBytes))
					using (Bitmap bmp = new Bitmap(ms))
					{
						// Bitmap may keep reading from its source stream, so a copy that does not
						// depend on ms is kept.
						_Snapshot = new Bitmap(bmp);
					}
				}
				return _Snapshot;
			}
			set 
			{
				// Setting the snapshot re-encodes it to PNG so the image survives serialization
				// even though _Snapshot is not serialized; setting null clears both.
				_Snapshot = value;
				if (value != null) 
				{
					using (MemoryStream ms = new MemoryStream())
					{
						value.Save(ms, ImageFormat.Png);
						SnapshotBytes = ms.ToArray();
					}
						
				} else 
				{
					SnapshotBytes = null;
				}
				
			}
		}
		public string UserReg = "";
		public string UserUp = "";
		/// <summary>
		/// Tick zero, which is the same as DateTime.MinValue, stands for a time that has not been
		/// set.
		/// </summary>
		public DateTime TmReg = new DateTime(0);
		public DateTime TmUp = new DateTime(0);
	}
}
