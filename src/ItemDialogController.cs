/*
 * Registers itself as Ex.ItemDialog and starts hidden; Show fills the name, description and icon
 * for an item flag from Language and ItemPrefabs, then displays the panel.
 */
using UnityEngine;
using UnityEngine.UI;

public class ItemDialogController : MonoBehaviour {
	public ItemPrefabs itemPrefabs;
	public Text ItemName;
	public Image ItemIcon;
	public Text ItemDesc;

	void Awake () {
		Ex.ItemDialog = this;
		gameObject.SetActive(false);
	}

	public void Show(int flag) {
		ItemName.text = Language.ItemName[flag];
		ItemDesc.text = Language.ItemDesc[flag];
		ItemIcon.sprite = itemPrefabs.GetItemSprite((ItemFlag)flag);
		gameObject.SetActive(true);
	}

	public void Hide() {
		gameObject.SetActive(false);
	}
}
