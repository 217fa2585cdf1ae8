using UnityEngine;
using System.Collections;
using UnityEngine.UI;

/// <summary>
/// Types three strings into three text areas, one character per area each speed seconds.
/// </summary>
public class WriteText : MonoBehaviour
{
	public Text TextArea1;
	public Text TextArea2;
	public Text TextArea3;
	
	
	public string[] stringsarray;
	int stringindex = 0;
	int characterindex = 0;
	int stringindex1 = 1;
	int characterindex1 = 0;
	int stringindex2 = 2;
	int characterindex2 = 0;
	
	//Time delay before the next letter appears
	public float speed = 0.1f;
	
	void Start()
	{
		StartCoroutine(Displaytimer());
	}
	
	void Update()
	{
	}
	
	IEnumerator Displaytimer()
	{
		while (true)
		{
			yield return new WaitForSeconds(speed);
			// stringsarray needs at least three entries. Entries 0, 1 and 2 feed areas 1, 2 and 3;
			// an area that is done does not stop the others.
			if (characterindex2 <= stringsarray[stringindex2].Length)
			{
				TextArea3.text = stringsarray[stringindex2].Substring(0, characterindex2);
				characterindex2 += 1;
			}
			if (characterindex <= stringsarray[stringindex].Length)
			{
				TextArea1.text = stringsarray[stringindex].Substring(0, characterindex);
				characterindex += 1;
			}
			if (characterindex1 > stringsarray[stringindex1].Length)
				continue;
			TextArea2.text = stringsarray[stringindex1].Substring(0, characterindex1);
			characterindex1 += 1;
		}
	}
}
