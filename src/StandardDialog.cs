/*
 * Animates a dialog in and out and reports the user's choice. Show opens it and stores the
 * callback. Okay or Cancel record the result and start Hide, which tweens the dialog away, waits,
 * then calls the callback with the result and deactivates it. A shared version counter lets a
 * newer Show or Hide cancel an older Hide that is still waiting.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace Milenia
{
    public class StandardDialog : MonoBehaviour
    {
        [SerializeField]
        private float showDuration = 0.75f;
        [SerializeField]
        private float hideDuration = 0.35f;
        [SerializeField]
        private TweenType tweenType;
        [SerializeField]
        private Vector3 hidePos;
        [SerializeField]
        private Vector3 showPos;

        private Action<bool> callback;
        private bool result;
        private int version;

        void Start() 
        {
            // Show increments version, so a dialog shown before Start runs stays active.
            if(version == 0)
                this.gameObject.SetActive(false);
        }

        virtual public void Show(Action<bool> callback)
        {
            this.transform.SetAsLastSibling();
            this.gameObject.SetActive(true);
            this.callback = callback;
            this.version++;
            // The ease is set globally just before the tween call, and Hide switches it to BackIn.
            Go.defaultEaseType = GoEaseType.BounceOut;

            if(tweenType == TweenType.scale)
            {
                this.transform.localScale = Vector3.zero;
                this.transform.scaleTo(showDuration * Time.timeScale, new Vector3(1,1,1));
            }
            else
            {
                this.transform.localPosition = hidePos;
                this.transform.localPositionTo(showDuration * Time.timeScale, showPos);
            }
        }

        IEnumerator Hide()
        {
            int version = ++this.version;
            Go.defaultEaseType = GoEaseType.BackIn;
            if(tweenType == TweenType.scale)
            {
                this.transform.scaleTo(hideDuration * Time.timeScale, Vector3.zero);
            }
            else
            {
                this.transform.localPositionTo(hideDuration * Time.timeScale, hidePos);
            }
            // WaitForSeconds uses scaled time, so multiplying by timeScale makes the wait last
            // hideDuration real seconds: at timeScale 0.5, 0.35 becomes 0.175 scaled seconds.
            yield return new WaitForSeconds(hideDuration * Time.timeScale);
            if(version != this.version)
                yield break;
            if(callback != null)  
                callback(result);
            // The callback may call Show again, which raises version, and then the dialog stays
            // active.
            if(version == this.version)
                this.gameObject.SetActive(false);
        }

        virtual public void Okay()
        {
            result = true;
            StartCoroutine(Hide());
        }

        virtual public void Cancel()
        {
            result = false;
            StartCoroutine(Hide());
        }
    }
}
