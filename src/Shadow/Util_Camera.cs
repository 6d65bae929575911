/*
 * Each frame, in the editor too, sets the attached camera's orthographic size from its aspect
 * ratio and scales this object uniformly to the same number.
 */
using UnityEngine;

namespace LorvoTix.Shadow
{
    [ExecuteInEditMode]
    public class Util_Camera : MonoBehaviour
    {
        private Camera _thisCamera;

        public Camera thisCamera
        {
            get
            {
                if (!_thisCamera)
                {
                    _thisCamera = GetComponent<Camera>();
                }
                return _thisCamera;
            }
        }

        // Update is called once per frame
        void Update()
        {
            if (!thisCamera)
            {
                ShadowDebug.LogWarning("Util_Camera::Update not found camera!");
                return;
            }

            // The current size is rounded before comparing. For example, aspect 2.0 is above the
            // threshold and gives 640 / 2 = 320, while aspect 1.5 gives 384.
            int currentOrthographicSize = Mathf.RoundToInt(thisCamera.orthographicSize);
            int defaultOrthographicSize;
            if (thisCamera.aspect > 1.6666666f)
            {
                defaultOrthographicSize = Mathf.RoundToInt(640f / thisCamera.aspect);
            }
            else
            {
                defaultOrthographicSize = 384;
            }

            // Size and scale are written only when they differ, so frames with no change do
            // nothing.
            if (currentOrthographicSize != defaultOrthographicSize)
            {
                thisCamera.orthographicSize = defaultOrthographicSize;

                transform.localScale = new Vector3(defaultOrthographicSize, defaultOrthographicSize, defaultOrthographicSize);
            }
        }
    }
}
