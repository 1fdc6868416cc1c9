/// <summary>
/// Item kinds, by the value a level array holds (a value above 50 is the same kind placed facing
/// the other way). The names are the prefab names: ToString() + "(Clone)" is an instance's name.
/// </summary>
public enum ItemFlag {
	HWire = 1,
	VWire = 2,
	HVWire = 3,
	SolarPanel = 4,
	Block = 5,
	PowerGenerator = 6,
	SteamDetector = 7,
	MainPowerSupply = 8,
	Target = 9,
	LightBulb = 10,
	ElectricFan = 11,
	KettleFullOfWater = 12,
	ElectricHeater = 13,
	HamsterInTheWheel = 14,
	WindChime = 15,
	MirrorD = 16,
	LaserFeeder = 17,
	Spring = 18,
	JellyfishBot = 19,
	ChargerFan = 20,
	Food = 21,
	MusicStation = 22,
	MirrorU = 23,
	LaserDevice = 24,
	RotatingTool = 25,
	IPSBatteryPack = 26,
	ChargerFlashLight = 27,
	WirelessCurrentSender = 28,
	TeleporterSender = 29,
	DrillMachine = 30,
	MagicOrb = 31,
	PullerBot = 32,
	PushBot = 33,
	CarrierBot = 34,
	WirelessCurrentReceiver = 35,
	TeleporterReceiver = 36,
	BallDropper = 37,
	Cannon = 38,
	SpyBot = 39,
	HeliBot = 40,
	SoundBot = 41
}

/// <summary>
/// Values of LevelEx.Current: an empty cell, and a cell a source drives.
/// </summary>
public enum CurrentGridType {
	FreeZone = 0,
	SourceZone = 3
}
