/*
 * Holds the prefab references set in the inspector and maps an ItemFlag to its prefab.
 * GetItemSprite builds on that lookup: it reads the sprite from a SpriteRenderer on the prefab or
 * its children once, caches it per flag, and ItemDialogController uses it for its icon.
 */
using UnityEngine;

public class ItemPrefabs : MonoBehaviour {
	public GameObject Water;
	public GameObject Steam;
	public GameObject Flash;
	public GameObject Ball;
	public GameObject Music;

	public GameObject HWire;
	public GameObject VWire;
	public GameObject HVWire;
	public GameObject SolarPanel;
	public GameObject Block;
	public GameObject PowerGenerator;
	public GameObject SteamDetector;
	public GameObject MainPowerSupply;
	public GameObject Target;
	public GameObject LightBulb;
	public GameObject ElectricFan;
	public GameObject KettleFullOfWater;
	public GameObject ElectricHeater;
	public GameObject HamsterInTheWheel;
	public GameObject WindChime;
	public GameObject MirrorD;
	public GameObject LaserFeeder;
	public GameObject Spring;
	public GameObject JellyfishBot;
	public GameObject ChargerFan;
	public GameObject Food;
	public GameObject MusicStation;
	public GameObject MirrorU;
	public GameObject LaserDevice;
	public GameObject RotatingTool;
	public GameObject IPSBatteryPack;
	public GameObject ChargerFlashLight;
	public GameObject WirelessCurrentSender;
	public GameObject TeleporterSender;
	public GameObject DrillMachine;
	public GameObject MagicOrb;
	public GameObject PullerBot;
	public GameObject PushBot;
	public GameObject CarrierBot;
	public GameObject WirelessCurrentReceiver;
	public GameObject TeleporterReceiver;
	public GameObject BallDropper;
	public GameObject Cannon;
    public GameObject SpyBot;
    public GameObject HeliBot;
    public GameObject SoundBot;

	/// <summary>
	/// Sprite cache indexed by the integer value of ItemFlag, so flag values must stay below 50; a
	/// null slot means the sprite is not loaded yet or the flag has no prefab.
	/// </summary>
	Sprite[] ItemSprite = new Sprite[50];

    /// <summary>
    /// Flags without a case here return null. The Water, Steam, Flash, Ball and Music prefabs are
    /// not reachable through this switch and are read directly as fields.
    /// </summary>
    public GameObject GetFlagItem(ItemFlag flag) {
		GameObject go = null;
		switch (flag) {
            case ItemFlag.HWire: go = HWire; break;
            case ItemFlag.VWire: go = VWire; break;
            case ItemFlag.HVWire: go = HVWire; break;
            case ItemFlag.SolarPanel: go = SolarPanel; break;
            case ItemFlag.Block: go = Block; break;
            case ItemFlag.PowerGenerator: go = PowerGenerator; break;
            case ItemFlag.SteamDetector: go = SteamDetector; break;
            case ItemFlag.MainPowerSupply: go = MainPowerSupply; break;
            case ItemFlag.Target: go = Target; break;
            case ItemFlag.LightBulb: go = LightBulb; break;
            case ItemFlag.ElectricFan: go = ElectricFan; break;
            case ItemFlag.KettleFullOfWater: go = KettleFullOfWater; break;
            case ItemFlag.ElectricHeater: go = ElectricHeater; break;
            case ItemFlag.HamsterInTheWheel: go = HamsterInTheWheel; break;
            case ItemFlag.WindChime: go = WindChime; break;
            case ItemFlag.MirrorD: go = MirrorD; break;
            case ItemFlag.LaserFeeder: go = LaserFeeder; break;
            case ItemFlag.Spring: go = Spring; break;
            case ItemFlag.JellyfishBot: go = JellyfishBot; break;
            case ItemFlag.ChargerFan: go = ChargerFan; break;
            case ItemFlag.Food: go = Food; break;
            case ItemFlag.MusicStation: go = MusicStation; break;
            case ItemFlag.MirrorU: go = MirrorU; break;
            case ItemFlag.LaserDevice: go = LaserDevice; break;
            case ItemFlag.RotatingTool: go = RotatingTool; break;
            case ItemFlag.IPSBatteryPack: go = IPSBatteryPack; break;
            case ItemFlag.ChargerFlashLight: go = ChargerFlashLight; break;
            case ItemFlag.WirelessCurrentSender: go = WirelessCurrentSender; break;
            case ItemFlag.TeleporterSender: go = TeleporterSender; break;
            case ItemFlag.DrillMachine: go = DrillMachine; break;
            case ItemFlag.MagicOrb: go = MagicOrb; break;
            case ItemFlag.PullerBot: go = PullerBot; break;
            case ItemFlag.PushBot: go = PushBot; break;
            case ItemFlag.CarrierBot: go = CarrierBot; break;
            case ItemFlag.WirelessCurrentReceiver: go = WirelessCurrentReceiver; break;
            case ItemFlag.TeleporterReceiver: go = TeleporterReceiver; break;
            case ItemFlag.BallDropper: go = BallDropper; break;
            case ItemFlag.Cannon: go = Cannon; break;
            case ItemFlag.SpyBot: go = SpyBot; break;
            case ItemFlag.HeliBot: go = HeliBot; break;
            case ItemFlag.SoundBot: go = SoundBot; break;
        }

		return go;

	}

	/// <summary>
	/// On the first call for ItemFlag.Spring, the Spring prefab is looked up and its sprite stored
	/// in slot (int)ItemFlag.Spring; later calls return that slot directly.
	/// </summary>
	public Sprite GetItemSprite(ItemFlag iflag) {
		int flag = (int) iflag;
		// A slot stays null when the flag has no prefab, so such flags repeat the lookup on every
		// call and still get null.
		if (ItemSprite[flag] == null) {
			GameObject item = GetFlagItem (iflag);
			if (item != null) {
				// The prefab must carry a SpriteRenderer somewhere in its hierarchy for this read
				// to succeed.
				ItemSprite [flag] = item.GetComponentInChildren<SpriteRenderer>().sprite;
			}
		}

		return ItemSprite[flag];
	}
}
