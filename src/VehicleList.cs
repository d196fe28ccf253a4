/*
 * Loads one player vehicle prefab for each enum name from Resources on Awake, and gives access to
 * this component through a static Instance that is looked up in the scene on first use.
 */
using UnityEngine;

public class VehicleList : MonoBehaviour 
{
	
	private static VehicleList _Instance;
	
	internal GameObject[] playerCars;
	internal Vehicle_List _vehicleList;
	internal enum Vehicle_List
	{
		Travis = 0, 
		Rebel = 1, 
		PD = 2, 
		Sahin = 3, 
		Chief = 4, 
		Iceberg = 5,
		Monster = 6,
		Medic = 7
	}
	
	public static VehicleList Instance
	{
		get
		{
			if (_Instance == null)
			{
				_Instance = FindObjectOfType<VehicleList>();
			}
			return _Instance;
		}
	}
	

	
	
	void Awake()
	{
		playerCars = new GameObject[System.Enum.GetValues(typeof(Vehicle_List)).Length];
		
		for (int i = 0; i < playerCars.Length; i++) 
		{
			// Slot i holds the prefab named after the enum member whose value is i, so index 2
			// loads "PlayerVehicles/PD".
			playerCars[i] = (GameObject)Resources.Load("PlayerVehicles/" + System.Enum.GetName(typeof(Vehicle_List), i) ,typeof(GameObject));
		}
	}
	
}
