/*
 * Keeps one ShowArrow copy alive while this object's renderer is enabled, and destroys it when the
 * renderer turns off. Each frame the copy is placed on an edge of the box around Variables.X and
 * Variables.Y, picked by the Arrow component's Direction. It is hidden when this object is inside
 * that box or on the near side of that reference.
 */
using UnityEngine;

public class Show_arrow : MonoBehaviour {

	public GameObject ShowArrow;
	private GameObject Existing;
	public Variables_Container Variables;

	private bool Once;

	private Arrow arrow;
	// Use this for initialization
	void Start () 
	{
		arrow = gameObject.GetComponent<Arrow>();
	}
	
	// Update is called once per frame
	void Update ()
	{
		// Once stops a new copy being made every frame while the object is visible; it is cleared
		// only when the renderer is off.
		if(gameObject.GetComponent<Renderer>().enabled && !Once)
		{
			Existing = Instantiate (ShowArrow, new Vector3 (Variables.X,Variables.Y, Variables.Y), Quaternion.identity) as GameObject;
			Once = true;
			// Directions 1 to 4 give 180, 90, 0 and 270 degrees about z, and any other value
			// leaves the copy unrotated.
			if(arrow.Direction == 1)
			{
				Existing.transform.eulerAngles = new Vector3(0,0,180);
			}
			if(arrow.Direction == 2)
			{
				Existing.transform.eulerAngles = new Vector3(0,0,90);
			}
			if(arrow.Direction == 3)
			{
				Existing.transform.eulerAngles = new Vector3(0,0,0);
			}
			if(arrow.Direction == 4)
			{
				Existing.transform.eulerAngles = new Vector3(0,0,270);
			}
		}
		else if(!gameObject.GetComponent<Renderer>().enabled)
		{
			Destroy(Existing);
			Once = false;
		}

		if(Existing != null)
		{
			// Example with X=0, Y=0 and direction 1 with this object at (10, 2): the copy goes to
			// (7.7, 2, -499.5), and since 10 is outside 0±8 and above 0, it stays visible.
			if(arrow.Direction == 1)
			{
				Existing.transform.position = new Vector3(Variables.X + 7.7f, transform.position.y, -499.5f);
			}
			if(arrow.Direction == 2)
			{
				Existing.transform.position = new Vector3(transform.position.x, Variables.Y - 4.5f, - 499.5f);
			}
			if(arrow.Direction == 3)
			{
				Existing.transform.position = new Vector3(Variables.X - 7.7f, transform.position.y, -499.5f);
			}
			if(arrow.Direction == 4)
			{
				Existing.transform.position = new Vector3(transform.position.x, Variables.Y + 4.5f, -499.5f);
			}

			if(transform.position.x <= Variables.X + 8 && transform.position.x >= Variables.X - 8 && transform.position.y <= Variables.Y + 4.8f && transform.position.y >= Variables.Y - 4.8f)
			{
				Existing.GetComponent<Renderer>().enabled = false;
			}
			else
			{
				Existing.GetComponent<Renderer>().enabled = true;
			}

			if(arrow.Direction == 1)
			{
				if(transform.position.x <= Variables.X)
				{
					Existing.GetComponent<Renderer>().enabled = false;
				}
			}
			if(arrow.Direction == 2)
			{
				if(transform.position.y >= Variables.Y)
				{
					Existing.GetComponent<Renderer>().enabled = false;
				}
			}
			if(arrow.Direction == 3)
			{
				if(transform.position.x >= Variables.X)
				{
					Existing.GetComponent<Renderer>().enabled = false;
				}
			}
			if(arrow.Direction == 4)
			{
				if(transform.position.y <= Variables.Y)
				{
					Existing.GetComponent<Renderer>().enabled = false;
				}
			}
	

		}
	}
}
