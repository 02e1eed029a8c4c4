/*
 * Aims and fires a gun in 2D. ShootBullet turns the gun toward a target, plays the skeleton's
 * shoot animation and sends a pooled bullet from the "ShootPos" child to the target in
 * _bulletLayer's local space. On arrival the bullet returns to the pool and the callback runs.
 * ShootLaser fires a pooled laser along the gun's base direction, and Collect toggles the collect
 * child and animation. _type sets the ±90 degree offset that every rotation is built from.
 */
using UnityEngine;

public class BELBENEX_Gun : MonoBehaviour
{
    public Transform _bulletLayer;
    public GameObject _bullet;
    public GameObject _laser;

    public float _bulletFlyTime;
    public float _bulletScale;

    public BELBENEX_GunType _type;

    /// <summary>
    /// Set once in Awake: 90 for left guns, -90 otherwise; Reset and ShootLaser both face
    /// -deltaRotation.
    /// </summary>
    private float deltaRotation;

    void Awake()
    {
        if (_type == BELBENEX_GunType.left)
        {
            deltaRotation = 90.0f;
        }
        else
        {
            deltaRotation = -90.0f;
        }
    }

    /// <summary>
    /// The arctangent of dy/dx lies between -90 and 90 degrees, so opposite directions give the
    /// same angle; deltaRotation then turns it toward the gun's side.
    /// </summary>
    private Vector3 CalcDegree(Vector3 a, Vector3 b)
    {
        Vector3 dir = b - a;

        return new Vector3(0, 0, Mathf.Atan(dir.y / dir.x) * Mathf.Rad2Deg);
    }

    public void ShootBullet(Vector3 aimPos,System.Action cb)
    {
        Transform skeleton = transform.FindChild("Skeleton");

        var shootPos = skeleton.FindChild("ShootPos").position;
        var bulletRoate = Quaternion.Euler(CalcDegree(aimPos,shootPos) - new Vector3(0,0,deltaRotation));

        transform.localRotation = bulletRoate;
        skeleton.GetComponent<BELBENEX_SkeletonAnimAction>().PlayShootAnim(true);

        // Spawned with no parent, then reparented with worldPositionStays false so the rotation,
        // scale and position below are in _bulletLayer's space.
        var bullet = BELBENEX_GameManager.inst.GetObjectFromPool(_bullet, null).transform;

        bullet.SetParent(_bulletLayer, false);
        bullet.localRotation = bulletRoate;
        bullet.localScale = new Vector3(_bulletScale, _bulletScale, _bulletScale);
        bullet.localPosition = _bulletLayer.InverseTransformPoint(skeleton.FindChild("ShootPos").position);


        bullet.GetComponent<BELBENEX_Bullet>().Shoot(_bulletLayer.InverseTransformPoint(aimPos), _bulletFlyTime, 
            delegate
            {
                BELBENEX_GameManager.inst.RemoveObjectToPool(bullet.gameObject);

                if (cb != null)
                { 
                    cb();
                }
            }
        );
    }

    public void Reset()
    {
        transform.localRotation = Quaternion.Euler(new Vector3(0, 0, -deltaRotation));
    }

    public void ShootLaser(System.Action cb)
    {
        Transform skeleton = transform.FindChild("Skeleton");

        var shootPos = skeleton.FindChild("ShootPos").position;
        var bulletRoate = Quaternion.Euler(new Vector3(0,0,-deltaRotation));

        skeleton.GetComponent<BELBENEX_SkeletonAnimAction>().PlayShootAnim(true);

        var laser = BELBENEX_GameManager.inst.GetObjectFromPool(_laser, null).transform;

        laser.localRotation = bulletRoate;
        laser.localScale = new Vector3(1, 1, 1);
        laser.SetParent(_bulletLayer, false);
        laser.localPosition = _bulletLayer.InverseTransformPoint(shootPos);


        // The laser's target is its own position over 1 second; it goes back to the pool when that
        // finishes.
        laser.GetComponent<BELBENEX_Bullet>().Shoot(laser.localPosition, 1.0f,
            delegate
            {
                BELBENEX_GameManager.inst.RemoveObjectToPool(laser.gameObject);
            }
        );


        // cb runs at once, not when the laser finishes.
        if (cb != null)
        {
            cb();
        }

        if (BELBENEX.CallLuaFunc.PlayAudioEffect != null)
        {
            BELBENEX.CallLuaFunc.PlayAudioEffect("Laser", 0);
        }
    }

    public void Collect(bool flag)
    {
        transform.FindChild("Collect").gameObject.SetActive(flag);
        Transform skeleton = transform.FindChild("Skeleton");
        skeleton.GetComponent<BELBENEX_SkeletonAnimAction>().PlayCollectAnim(flag);

        // The sound plays on both show and hide.
        if (BELBENEX.CallLuaFunc.PlayAudioEffect != null)
        {
            BELBENEX.CallLuaFunc.PlayAudioEffect("Collect", 0);
        }
    }
}
