/*
 * Turns a mouse drag into a launched projectile: the press records a world-space start point, and
 * the release fires a bullet from this object's position along the drag vector scaled by force.
 * Init clears drag state and hides the hand hint, and Show re-enables the hint until the first
 * shot.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class WeaponController : MonoBehaviour
{
    [SerializeField] private GameObject objBullet = null;
    private Vector2 posDown;
    private Vector2 posUp;
    private bool isDown;
    private bool isUp;

    [SerializeField] private GameObject Hand = null;
    public float force;
    public bool IsPlaying;
    private bool IsFirstBullet = true;
    public void Init()
    {
        isDown = isUp = false;
        posDown = new Vector2();
        posUp = new Vector2();
        Hand.SetActive(false);
    }
    public void Show()
    {
        gameObject.SetActive(true);
        IsFirstBullet = true;
        Hand.SetActive(true);
    }
    public void Hide()
    {
        gameObject.SetActive(false);
    }
	private void Update()
	{
        if(Input.GetMouseButtonDown(0))
        {
            posDown = Camera.main.ScreenToWorldPoint(Input.mousePosition);
        }
        if(Input.GetMouseButtonUp(0))
        {
            // Only the release is gated, so presses are still recorded while not playing.
            if(!IsPlaying) return;
            posUp = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            Vector2 velo = (posUp - posDown) * force;
            // Scaled drags shorter than 1 fire nothing.
            if(velo.magnitude < 1) return;
            // Caps speed near 10 by shrinking 5% per pass, e.g. 12 becomes about 9.77 after four
            // passes.
            while(velo.magnitude > 10)
            {
                velo *= 0.95f; 
            }
            CreateBullet(velo);
            SoundManager.instance.Play(Sounds.Drag);
        }
	}
    private void CreateBullet(Vector2 _velo)
    {
        if(IsFirstBullet)
        {
            Hand.SetActive(false);
            IsFirstBullet = false; 
        }
        GameObject bullet = Instantiate(objBullet);
        bullet.transform.position = transform.position;
        bullet.GetComponent<Rigidbody2D>().AddForce(_velo, ForceMode2D.Impulse);
        // Each bullet is removed five seconds after spawning.
        Destroy(bullet,5.0f);
    }
    private void CallBack(float _time,OnCallBack _callBack)
    {
        StartCoroutine(CallBackThread(_time, _callBack));
    }
    /// <summary>
    /// Waits _time seconds of scaled game time before invoking the callback.
    /// </summary>
    private IEnumerator CallBackThread(float _time,OnCallBack _callBack)
    {
        yield return new WaitForSeconds(_time);
        _callBack();
    }
}
