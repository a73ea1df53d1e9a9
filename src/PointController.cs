/*
 * Caps the speed of up to fifteen bots inside this object's trigger volume by braking and
 * releasing each bot's two front wheel colliders. While a collider stays in the trigger,
 * OnTriggerStay matches its tag, BOT1 to BOT15, to the engine component on the Bot object with the
 * same number and to the wheel pair with the same number. It brakes that pair above MaximumSpeed
 * and releases it below. OnTriggerExit clears that pair's brake torque when the collider leaves.
 * The brake state lives only in the WheelCollider brakeTorque values, which this class overwrites
 * and keeps nowhere else.
 */
using UnityEngine;

[System.Serializable]
public class PointController : MonoBehaviour
{
    /// <summary>
    /// Brake torque set on a bot's two front WheelCollider components while that bot is over the
    /// limit inside the trigger; it is stored as an int and widened to the float brakeTorque when
    /// assigned.
    /// </summary>
    public int brakeValue;
    /// <summary>
    /// Speed threshold checked against each engine component's speed with a strict greater-than and
    /// a strict less-than, so a speed exactly equal to it leaves the current brake torque
    /// unchanged.
    /// </summary>
    public int MaximumSpeed;
    
    /// <summary>
    /// Only front wheels are ever braked here; the Bn pair is tied to tag BOTn and to the Botn
    /// object by its number alone.
    /// </summary>
    public WheelCollider B1FrontRightWheel;
	public WheelCollider B1FrontLeftWheel;
    public WheelCollider B2FrontRightWheel;
	public WheelCollider B2FrontLeftWheel;
    public WheelCollider B3FrontRightWheel;
	public WheelCollider B3FrontLeftWheel;
	public WheelCollider B4FrontRightWheel;
	public WheelCollider B4FrontLeftWheel;
	public WheelCollider B5FrontRightWheel;
	public WheelCollider B5FrontLeftWheel;
	public WheelCollider B6FrontRightWheel;
	public WheelCollider B6FrontLeftWheel;
	public WheelCollider B7FrontRightWheel;
	public WheelCollider B7FrontLeftWheel;
	public WheelCollider B8FrontRightWheel;
	public WheelCollider B8FrontLeftWheel;
	public WheelCollider B9FrontRightWheel;
	public WheelCollider B9FrontLeftWheel;
	public WheelCollider B10FrontRightWheel;
	public WheelCollider B10FrontLeftWheel;
	public WheelCollider B11FrontRightWheel;
	public WheelCollider B11FrontLeftWheel;
	public WheelCollider B12FrontRightWheel;
	public WheelCollider B12FrontLeftWheel;
	public WheelCollider B13FrontRightWheel;
	public WheelCollider B13FrontLeftWheel;
	public WheelCollider B14FrontRightWheel;
	public WheelCollider B14FrontLeftWheel;
	public WheelCollider B15FrontRightWheel;
	public WheelCollider B15FrontLeftWheel;
	/// <summary>
	/// Objects carrying the CarEngineBOTn components whose speed is read; Bot n is linked to tag
	/// BOTn and to wheel pair Bn only by its number.
	/// </summary>
	public GameObject Bot1;
    public GameObject Bot2;
    public GameObject Bot3;
    public GameObject Bot4;
    public GameObject Bot5;
    public GameObject Bot6;
    public GameObject Bot7;
    public GameObject Bot8;
    public GameObject Bot9;
    public GameObject Bot10;
    public GameObject Bot11;
    public GameObject Bot12;
    public GameObject Bot13;
    public GameObject Bot14;
    public GameObject Bot15;

    public void Start () 
	{
	
	}
    public void Update () 
	{
	
	}

    /// <summary>
    /// Unity's physics calls this for each collider that remains inside this object's trigger, so
    /// it can run many times while a bot passes through. The fifteen blocks are independent ifs,
    /// and only the block whose tag equals the collider's tag can change any wheel.
    /// </summary>
    public void OnTriggerStay(Collider other)
    {
        // The component is looked up on every call, before the tag check, so Bot1 must be assigned
        // for this line to run whichever collider is in the trigger; the result is cast to the
        // concrete engine type to reach its speed.
        CarEngineBOT1 CarEngineBOT1 = (CarEngineBOT1)Bot1.GetComponent(typeof(CarEngineBOT1));
        // Tag comparison is an exact, case-sensitive string match, so BOT1 does not match BOT10
        // through BOT15.
        if (other.gameObject.tag == "BOT1")
        {
            // Over the limit, both front wheels get brakeValue: with MaximumSpeed 40 and
            // brakeValue 500, a speed of 45 sets each wheel's brakeTorque to 500.
            if (CarEngineBOT1.speed > MaximumSpeed)
            {
                B1FrontLeftWheel.brakeTorque = brakeValue;
                B1FrontRightWheel.brakeTorque = brakeValue;
            }
            // Under the limit the brakes are released. At exactly MaximumSpeed neither branch
            // runs, so a bot braked at 45 that slows to 40 keeps its 500 torque until a later call
            // sees it below 40 or it leaves the trigger.
            if (CarEngineBOT1.speed < MaximumSpeed)
            {
                B1FrontLeftWheel.brakeTorque = 0;
                B1FrontRightWheel.brakeTorque = 0;
            }
        }
        // Bots 2 to 15 repeat the bot 1 steps, each with its own engine type, Bot object, tag and
        // wheel pair.
        CarEngineBOT2 CarEngineBOT2 = (CarEngineBOT2)Bot2.GetComponent(typeof(CarEngineBOT2));
        if (other.gameObject.tag == "BOT2")
        {
            if (CarEngineBOT2.speed > MaximumSpeed)
            {
                B2FrontLeftWheel.brakeTorque = brakeValue;
                B2FrontRightWheel.brakeTorque = brakeValue;
            }
            if (CarEngineBOT2.speed < MaximumSpeed)
            {
                B2FrontLeftWheel.brakeTorque = 0;
                B2FrontRightWheel.brakeTorque = 0;
            }
        }
        CarEngineBOT3 CarEngineBOT3 = (CarEngineBOT3)Bot3.GetComponent(typeof(CarEngineBOT3));
        if (other.gameObject.tag == "BOT3")
        {
            if (CarEngineBOT3.speed > MaximumSpeed)
            {
                B3FrontLeftWheel.brakeTorque = brakeValue;
                B3FrontRightWheel.brakeTorque = brakeValue;
            }
            if (CarEngineBOT3.speed < MaximumSpeed)
            {
                B3FrontLeftWheel.brakeTorque = 0;
                B3FrontRightWheel.brakeTorque = 0;
            }
        }
        CarEngineBOT4 CarEngineBOT4 = (CarEngineBOT4)Bot4.GetComponent(typeof(CarEngineBOT4));
        if (other.gameObject.tag == "BOT4")
        {
            if (CarEngineBOT4.speed > MaximumSpeed)
            {
                B4FrontLeftWheel.brakeTorque = brakeValue;
                B4FrontRightWheel.brakeTorque = brakeValue;
            }
            if (CarEngineBOT4.speed < MaximumSpeed)
            {
                B4FrontLeftWheel.brakeTorque = 0;
                B4FrontRightWheel.brakeTorque = 0;
            }
        }
        CarEngineBOT5 CarEngineBOT5 = (CarEngineBOT5)Bot5.GetComponent(typeof(CarEngineBOT5));
        if (other.gameObject.tag == "BOT5")
        {
            if (CarEngineBOT5.speed > MaximumSpeed)
            {
                B5FrontLeftWheel.brakeTorque = brakeValue;
                B5FrontRightWheel.brakeTorque = brakeValue;
            }
            if (CarEngineBOT5.speed < MaximumSpeed)
            {
                B5FrontLeftWheel.brakeTorque = 0;
                B5FrontRightWheel.brakeTorque = 0;
            }
        }
        CarEngineBOT6 CarEngineBOT6 = (CarEngineBOT6)Bot6.GetComponent(typeof(CarEngineBOT6));
        if (other.gameObject.tag == "BOT6")
        {
            if (CarEngineBOT6.speed > MaximumSpeed)
            {
                B6FrontLeftWheel.brakeTorque = brakeValue;
                B6FrontRightWheel.brakeTorque = brakeValue;
            }
            if (CarEngineBOT6.speed < MaximumSpeed)
            {
                B6FrontLeftWheel.brakeTorque = 0;
                B6FrontRightWheel.brakeTorque = 0;
            }
        }

        CarEngineBOT7 CarEngineBOT7 = (CarEngineBOT7)Bot7.GetComponent(typeof(CarEngineBOT7));
        if (other.gameObject.tag == "BOT7")
        {
            if (CarEngineBOT7.speed > MaximumSpeed)
            {
                B7FrontLeftWheel.brakeTorque = brakeValue;
                B7FrontRightWheel.brakeTorque = brakeValue;
            }
            if (CarEngineBOT7.speed < MaximumSpeed)
            {
                B7FrontLeftWheel.brakeTorque = 0;
                B7FrontRightWheel.brakeTorque = 0;
            }
        }

        CarEngineBOT8 CarEngineBOT8 = (CarEngineBOT8)Bot8.GetComponent(typeof(CarEngineBOT8));
        if (other.gameObject.tag == "BOT8")
        {
            if (CarEngineBOT8.speed > MaximumSpeed)
            {
                B8FrontLeftWheel.brakeTorque = brakeValue;
                B8FrontRightWheel.brakeTorque = brakeValue;
            }
            if (CarEngineBOT8.speed < MaximumSpeed)
            {
                B8FrontLeftWheel.brakeTorque = 0;
                B8FrontRightWheel.brakeTorque = 0;
            }
        }

        CarEngineBOT9 CarEngineBOT9 = (CarEngineBOT9)Bot9.GetComponent(typeof(CarEngineBOT9));
        if (other.gameObject.tag == "BOT9")
        {
            if (CarEngineBOT9.speed > MaximumSpeed)
            {
                B9FrontLeftWheel.brakeTorque = brakeValue;
                B9FrontRightWheel.brakeTorque = brakeValue;
            }
            if (CarEngineBOT9.speed < MaximumSpeed)
            {
                B9FrontLeftWheel.brakeTorque = 0;
                B9FrontRightWheel.brakeTorque = 0;
            }
        }

        CarEngineBOT10 CarEngineBOT10 = (CarEngineBOT10)Bot10.GetComponent(typeof(CarEngineBOT10));
        if (other.gameObject.tag == "BOT10")
        {
            if (CarEngineBOT10.speed > MaximumSpeed)
            {
                B10FrontLeftWheel.brakeTorque = brakeValue;
                B10FrontRightWheel.brakeTorque = brakeValue;
            }
            if (CarEngineBOT10.speed < MaximumSpeed)
            {
                B10FrontLeftWheel.brakeTorque = 0;
                B10FrontRightWheel.brakeTorque = 0;
            }
        }

        CarEngineBOT11 CarEngineBOT11 = (CarEngineBOT11)Bot11.GetComponent(typeof(CarEngineBOT11));
        if (other.gameObject.tag == "BOT11")
        {
            if (CarEngineBOT11.speed > MaximumSpeed)
            {
                B11FrontLeftWheel.brakeTorque = brakeValue;
                B11FrontRightWheel.brakeTorque = brakeValue;
            }
            if (CarEngineBOT11.speed < MaximumSpeed)
            {
                B11FrontLeftWheel.brakeTorque = 0;
                B11FrontRightWheel.brakeTorque = 0;
            }
        }

        CarEngineBOT12 CarEngineBOT12 = (CarEngineBOT12)Bot12.GetComponent(typeof(CarEngineBOT12));
        if (other.gameObject.tag == "BOT12")
        {
            if (CarEngineBOT12.speed > MaximumSpeed)
            {
                B12FrontLeftWheel.brakeTorque = brakeValue;
                B12FrontRightWheel.brakeTorque = brakeValue;
            }
            if (CarEngineBOT12.speed < MaximumSpeed)
            {
                B12FrontLeftWheel.brakeTorque = 0;
                B12FrontRightWheel.brakeTorque = 0;
            }
        }

        CarEngineBOT13 CarEngineBOT13 = (CarEngineBOT13)Bot13.GetComponent(typeof(CarEngineBOT13));
        if (other.gameObject.tag == "BOT13")
        {
            if (CarEngineBOT13.speed > MaximumSpeed)
            {
                B13FrontLeftWheel.brakeTorque = brakeValue;
                B13FrontRightWheel.brakeTorque = brakeValue;
            }
            if (CarEngineBOT13.speed < MaximumSpeed)
            {
                B13FrontLeftWheel.brakeTorque = 0;
                B13FrontRightWheel.brakeTorque = 0;
            }
        }

        CarEngineBOT14 CarEngineBOT14 = (CarEngineBOT14)Bot14.GetComponent(typeof(CarEngineBOT14));
        if (other.gameObject.tag == "BOT14")
        {
            if (CarEngineBOT14.speed > MaximumSpeed)
            {
                B14FrontLeftWheel.brakeTorque = brakeValue;
                B14FrontRightWheel.brakeTorque = brakeValue;
            }
            if (CarEngineBOT14.speed < MaximumSpeed)
            {
                B14FrontLeftWheel.brakeTorque = 0;
                B14FrontRightWheel.brakeTorque = 0;
            }
        }

        // Last block. A collider whose tag matches none of BOT1 to BOT15 changes no brakes, but
        // all fifteen component lookups above still run for it.
        CarEngineBOT15 CarEngineBOT15 = (CarEngineBOT15)Bot15.GetComponent(typeof(CarEngineBOT15));
        if (other.gameObject.tag == "BOT15")
        {
            if (CarEngineBOT15.speed > MaximumSpeed)
            {
                B15FrontLeftWheel.brakeTorque = brakeValue;
                B15FrontRightWheel.brakeTorque = brakeValue;
            }
            if (CarEngineBOT15.speed < MaximumSpeed)
            {
                B15FrontLeftWheel.brakeTorque = 0;
                B15FrontRightWheel.brakeTorque = 0;
            }
        }
    }

    /// <summary>
    /// Unity calls this once when a collider leaves the trigger. It releases the matching bot's
    /// front brakes without reading its speed, so a bot that was braked on its way out does not
    /// keep that torque outside the trigger. It touches only the wheel fields, not the Bot objects,
    /// so no engine component is needed here.
    /// </summary>
    public void OnTriggerExit(Collider other)
    {
        // These are independent ifs as in OnTriggerStay; a tag matching none of BOT1 to BOT15
        // changes nothing.
        if (other.gameObject.tag == "BOT1")
        {
            B1FrontLeftWheel.brakeTorque = 0;
            B1FrontRightWheel.brakeTorque = 0;
        }
        if (other.gameObject.tag == "BOT2")
        {
            B2FrontLeftWheel.brakeTorque = 0;
            B2FrontRightWheel.brakeTorque = 0;
        }
        if (other.gameObject.tag == "BOT3")
        {
            B3FrontLeftWheel.brakeTorque = 0;
            B3FrontRightWheel.brakeTorque = 0;
        }
        if (other.gameObject.tag == "BOT4")
        {
            B4FrontLeftWheel.brakeTorque = 0;
            B4FrontRightWheel.brakeTorque = 0;
        }
        if (other.gameObject.tag == "BOT5")
        {
            B5FrontLeftWheel.brakeTorque = 0;
            B5FrontRightWheel.brakeTorque = 0;
        }
        if (other.gameObject.tag == "BOT6")
        {
            B6FrontLeftWheel.brakeTorque = 0;
            B6FrontRightWheel.brakeTorque = 0;
        }
        if (other.gameObject.tag == "BOT7")
        {
            B7FrontLeftWheel.brakeTorque = 0;
            B7FrontRightWheel.brakeTorque = 0;
        }
        if (other.gameObject.tag == "BOT8")
        {
            B8FrontLeftWheel.brakeTorque = 0;
            B8FrontRightWheel.brakeTorque = 0;
        }
        if (other.gameObject.tag == "BOT9")
        {
            B9FrontLeftWheel.brakeTorque = 0;
            B9FrontRightWheel.brakeTorque = 0;
        }
        if (other.gameObject.tag == "BOT10")
        {
            B10FrontLeftWheel.brakeTorque = 0;
            B10FrontRightWheel.brakeTorque = 0;
        }
        if (other.gameObject.tag == "BOT11")
        {
            B11FrontLeftWheel.brakeTorque = 0;
            B11FrontRightWheel.brakeTorque = 0;
        }
        if (other.gameObject.tag == "BOT12")
        {
            B12FrontLeftWheel.brakeTorque = 0;
            B12FrontRightWheel.brakeTorque = 0;
        }
        if (other.gameObject.tag == "BOT13")
        {
            B13FrontLeftWheel.brakeTorque = 0;
            B13FrontRightWheel.brakeTorque = 0;
        }
        if (other.gameObject.tag == "BOT14")
        {
            B14FrontLeftWheel.brakeTorque = 0;
            B14FrontRightWheel.brakeTorque = 0;
        }
        if (other.gameObject.tag == "BOT15")
        {
            B15FrontLeftWheel.brakeTorque = 0;
            B15FrontRightWheel.brakeTorque = 0;
        }
    }
}
