/*
 * Handles one of four quiz answer boxes. A touch maps the box's tag to an index from 0 to 3 and
 * compares it with questionAnswer.ans. A match shows the correct sprite, adds to gamemanager.score
 * and, one second later, raises questionAnswer.needNewQuestion. A miss shows the wrong sprite and
 * sets gamemanager.isLost. While needNewQuestion is set, FixedUpdate keeps resetting the sprite to
 * normal.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class ansBox : MonoBehaviour
{
    public int AnswerIndex;
    public SpriteRenderer CurrentRenderer;
    public Sprite normal, correct, wrong;
    public GameObject blocker, correctSound, wrongSound;
    // Start is called before the first frame update
    void Start()
    {
        CurrentRenderer = GetComponent<SpriteRenderer>();
    }

    void FixedUpdate()
    {
        if (questionAnswer.needNewQuestion)
        {
            CurrentRenderer.sprite = normal;
        }
    }

    private void OnTouchUp()
    {
        // A tag other than ans1 to ans4 leaves AnswerIndex at its previous or Inspector value.
        switch (this.gameObject.tag)
        {
            case "ans1":
                AnswerIndex = 0;
                break;

            case "ans2":
                AnswerIndex = 1;
                break;

            case "ans3":
                AnswerIndex = 2;
                break;

            case "ans4":
                AnswerIndex = 3;
                break;
        }
        if (AnswerIndex == questionAnswer.ans)
        {
            CurrentRenderer.sprite = correct;
            questionAnswer.correctAns = true;
            StartCoroutine(GenNewQ());
            gamemanager.score++;
            Instantiate(correctSound);
        }
        else
        {
            CurrentRenderer.sprite = wrong;
            gamemanager.isLost = true;
            Instantiate(wrongSound);

        }
        // The blocker is spawned after every touch, whether the answer was right or wrong.
        Instantiate(blocker);
    }

    IEnumerator GenNewQ()
    {
        // This one-second wait keeps the correct sprite visible before the next question is
        // requested.
        yield return new WaitForSeconds(1.0f);
        questionAnswer.correctAns = false;
        questionAnswer.needNewQuestion = true;  
        CurrentRenderer.sprite = normal;
    }
}
