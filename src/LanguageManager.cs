/*
 * Translates UI text between the English entries in LanguageConfig and other languages, and swaps
 * sprites loaded from language resource folders. Awake registers a persistent singleton, asks the
 * Android activity for a language code and preloads the sprites. getLanguageType maps that code to
 * a table column, getLanguageText looks a string up by its English form, and changeTextPart walks
 * a subtree applying both. The static methods read _instance, so Awake must have run first.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class LanguageManager : MonoBehaviour
{
	public int languagType = 1;

	public static LanguageManager _instance;

	public bool isChinese;

	public Font font;

	public Sprite[] spriteArr;


	public Hashtable ht;

	private void Awake()
	{
		_instance = this;
		DontDestroyOnLoad(gameObject);
		print("====Awake===000=");
		ht = new Hashtable();
		using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
		{
			using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
			{
				languagType = jo.Call<int>("getLanguageType");
			}
		}
		string[] languageResFolders = new string[] { "languageRes/Dialog_box", "languageRes/GamePlayControllersUI", "languageRes/Instructions",
			"languageRes/level selection", "languageRes/remaing", "languageRes/Select_Scene", "languageRes/setting",
			"languageRes/shop","languageRes/weapon and health selection"};
		System.Collections.Generic.List<Sprite> allSprites = new System.Collections.Generic.List<Sprite>();
		for (int j = 0; j < languageResFolders.Length; j++)
		{
			Object[] sArr = Resources.LoadAll(languageResFolders[j], typeof(Sprite));
			// spriteArr is rebuilt for each folder and gathered into allSprites; the assignment
			// after the loop leaves it holding every folder's sprites in folder order.
			spriteArr = new Sprite[sArr.Length];
			for (int i = 0; i < sArr.Length; i++)
			{
				spriteArr[i] = (Sprite)sArr[i];
				// Keys take the form name_width_height; for example a 128x64 sprite named tip
				// gives tip_128_64. Hashtable.Add throws if two loaded sprites share both name and
				// size.
				string key = spriteArr[i].name + "_" + spriteArr[i].textureRect.width + "_" + spriteArr[i].textureRect.height;
				ht.Add(key, spriteArr[i]);
			}
			allSprites.AddRange(spriteArr);
		}
		spriteArr = allSprites.ToArray();
	}


	void Start()
	{

	}

	void Update()
	{

	}

	/// <summary>
	/// Column of LanguageConfig.languageArray that incoming text is matched against; 2 is the
	/// English column.
	/// </summary>
	private static int changeType = 2;

	/// <summary>
	/// Maps the native code to a table column: 1 stays 1 and 0 becomes 2. Codes 2, 10, 9, 3, 13 and
	/// 8 become 3 to 8 in that order. Anything else falls back to 2.
	/// </summary>
	public static int getLanguageType()
    {
		if (_instance.languagType == 1)
		{
			//中文
			return 1;
		}
		else if (_instance.languagType == 0)
		{
			//英语
			return 2;
		}
		else if (_instance.languagType == 2)
		{
			//日文
			return 3;
		}
		else if (_instance.languagType == 10)
		{
			//西班牙
			return 4;
		}
		else if (_instance.languagType == 9)
		{
			//葡萄牙语
			return 5;
		}
		else if (_instance.languagType == 3)
		{
			//法语
			return 6;
		}
		else if (_instance.languagType == 13)
		{
			//土耳其语
			return 7;
		}
		else if (_instance.languagType == 8)
		{
			//德语
			return 8;
		}
		//默认英文
		return 2;
	}

	/// <summary>
	/// Returns the first row whose source column equals str exactly. With changeType 2, type 1
	/// yields column 1 and every other type keeps the English text, so DRIVE stays DRIVE for type
	/// 4. Unmatched strings come back unchanged.
	/// </summary>
	public static string getLanguageText(string str)
	{
		string retStr = str;
		int type = getLanguageType();
		for (int i = 0; i < LanguageConfig.languageArray.GetLength(0); i++)
		{
			if (str.Equals(LanguageConfig.languageArray[i, changeType]))
			{
				if (changeType == 2)
				{
					if (type == 1)
					{
						//改成中文
						retStr = LanguageConfig.languageArray[i, type];
					}
					else
					{
						//改成英文
						retStr = LanguageConfig.languageArray[i, 2];
					}
				}
				else
				{
					if (type == 3)
					{
						retStr = LanguageConfig.arlarr[i];
					}
					else
					{
						retStr = LanguageConfig.languageArray[i, type];
					}
				}
				break;
			}
		}
		return retStr;
	}

	public void changeText()
	{
		// GameObject.Find only returns an active object named Canvas.
		GameObject go = GameObject.Find("Canvas");
		changeTextPart(go);

	}

	public void changeTextPart(GameObject gopart)
	{
		int type = 1;
		if(changeType == 2)
        {
			type = 0;
		}
		if (getLanguageType() == type)
		{
			return;
        }
		// Passing true includes inactive descendants and gopart itself, so hidden panels are
		// translated too.
		Transform[] ts = gopart.transform.GetComponentsInChildren<Transform>(true);

		for (int i = 0; i < ts.Length; i++)
		{
			
			// Text is tested first, so an object with both Text and Image only gets its font and
			// text replaced.
			if (ts[i].GetComponent<Text>())
			{
				Text txt = ts[i].GetComponent<Text>();
				txt.font = font;
				txt.text = getLanguageText(txt.text);
			}
			else if (ts[i].GetComponent<Image>())
			{

				Image img = ts[i].GetComponent<Image>();
				changeEnglishImage(img);
			}
			else if (ts[i].GetComponent<Button>())
			{
			}
		}
	}

	/// <summary>
	/// Matches by sprite name only, ignoring size, and takes the first hit in spriteArr's folder
	/// order.
	/// </summary>
	public void changeEnglishImage(Image img)
	{
		if (img.sprite == null)
        {
			return;
        }
		for (int i = 0; i < spriteArr.Length; i++)
		{
			if (spriteArr[i].name.Equals(img.sprite.name))
			{
				img.sprite = spriteArr[i];
				break;
			}
		}
	}
}
