/*
 * Builds a key string: reads up to three numbered lines from Element.txt in the folder given by
 * path into the shared KeysChunnal.Kenum fields, then merges three integer-keyed lists from
 * KeysChunnal.CodeParse into one and joins their values in key order. Any exception on the way
 * yields the string "error".
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace KManager
{
	public class ElementKeyReader
	{
		public string path;

		/// <summary>
		/// 关中秘钥
		/// </summary>
		public string GetKey
		{
			// Recomputed on every read, so the file is read again each time.
			get { return Encapsulation(); }
		}

		/// <summary>
		/// 封装秘钥
		/// </summary>
		/// <returns>封装好的钥匙</returns>
		private string Encapsulation()
		{
			try
			{
				string s = "";
				// The merged list sorts by key, so keys 3, 1, 2 with values "c", "a", "b" give
				// "abc" whichever source list each came from.
				SortedList<int, string> t = Sum();
				//key为符号在源码中的编号
				for (int i = 0; i < t.Count; i++)
				{
					int in1 = t.Keys[i];//编号
					s += t[in1];
				}
				return s;
			}
			catch
			{
				return "error";
			}
		}

		/// <summary>
		/// 分解key
		/// </summary>
		/// <returns>key源代码</returns>
		private SortedList<int, string> Sum()
		{
			SortedList<int, string> KeysText = new SortedList<int, string>();
			//key文件读取
			ReadFile();
			//标点加载
			KeysText = Sumsign(KeysText);
			//包含字符串的加载
			KeysText = Sumstring(KeysText);
			// The three lists must not share a key: SortedList.Add throws on a duplicate, and
			// Encapsulation then returns "error".
			KeysText = SumCode(KeysText);//包含其他标点与语言部分
			return KeysText;
		}

		/// <summary>
		/// 标点加载
		/// </summary>
		private SortedList<int, string> Sumsign(SortedList<int, string> lst_sum)
		{
			SortedList<int, string> lstSign = KeysChunnal.CodeParse.KListsign;
			for (int i = 0; i < lstSign.Count; i++)
			{
				int in1 = lstSign.Keys[i];
				lst_sum.Add(in1, lstSign[in1]);
			}
			return lst_sum;
		}

		/// <summary>
		/// 字符串加载
		/// </summary>
		private SortedList<int, string> Sumstring(SortedList<int, string> lst_sum)
		{
			SortedList<int, string> lstString = KeysChunnal.CodeParse.KListString;
			for (int i = 0; i < lstString.Count; i++)
			{
				int in1 = lstString.Keys[i];
				lst_sum.Add(in1, lstString[in1]);
			}
			return lst_sum;
		}

		/// <summary>
		/// 代码加载
		/// </summary>
		private SortedList<int, string> SumCode(SortedList<int, string> lst_sum)
		{
			SortedList<int, string> lstKCode = KeysChunnal.CodeParse.KListCode;
			for (int i = 0; i < lstKCode.Count; i++)
			{
				int in1 = lstKCode.Keys[i];
				lst_sum.Add(in1, lstKCode[in1]);
			}
			return lst_sum;
		}

		/// <summary>
		/// key语言文件读取
		/// </summary>
		private void ReadFile()
		{
			// Joined with a backslash, so path "keys" reads "keys\Element.txt".
			read(path + "\\Element.txt");
		}

		/// <summary>
		/// 读取文件
		/// </summary>
		private void read(String fileanme)
		{
			String path1 = fileanme;
			if (!System.IO.File.Exists(path1))
			{
				// A missing file leaves K1 to K3 holding whatever values they had before.
				return;
			}
			// true lets the reader pick the encoding from a byte order mark.
			System.IO.StreamReader sr = new System.IO.StreamReader(path1, true);
			string line; //定义一个字符串用来保存读出的值, 相当于变量
			try
			{
				// Cleared only once the file exists, so a digit absent from the file leaves that
				// field empty.
				KeysChunnal.Kenum.K1 = "";
				KeysChunnal.Kenum.K2 = "";
				KeysChunnal.Kenum.K3 = "";
				while ((line = sr.ReadLine()) != null)
				{ //判断是否为null，不是的话执行循环体
					// The first character picks the field and the rest is its value, so "2abc"
					// sets K2 to "abc". Other leading characters are ignored, and a later line
					// with the same digit overwrites an earlier one.
					switch (line[0])
					{
						case '1':
							KeysChunnal.Kenum.K1 = line.Substring(1);
							break;
						case '2':
							KeysChunnal.Kenum.K2 = line.Substring(1);
							break;
						case '3':
							KeysChunnal.Kenum.K3 = line.Substring(1);
							break;
					}
				}
			}
			finally
			{
				sr.Close();
			}
		}
	}
}
