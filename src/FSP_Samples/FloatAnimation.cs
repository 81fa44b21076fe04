/*
 * Floats the object around its start position: a horizontal circle of radius _xFloatDist about the
 * y axis, plus a vertical sine bob of up to one unit, both from random start phases.
 */
using UnityEngine;

namespace FSP_Samples
{
    public class FloatAnimation : MonoBehaviour
    {
        Vector3 _initialPos;
        float _angle;
        float _angleY;
        public float _xFloatDist = 1f;
        // Use this for initialization
        void Start()
        {
            _angle = Random.Range(0f, 360f);
            _angleY = Random.Range(0f, 360f);
            _initialPos = transform.position;
        }

        // Update is called once per frame
        void Update()
        {
            _angle = _angle + Time.deltaTime * 100;
            // _angleY grows by 1 per second and goes into Mathf.Sin as radians.
            _angleY = _angleY + Time.deltaTime * 1;
            transform.position = _initialPos + Quaternion.AngleAxis(_angle, new Vector3(0, 1, 0)) * new Vector3(_xFloatDist, 0, 0) + Mathf.Sin(_angleY) * new Vector3(0, 1, 0);
        }
    }
}
