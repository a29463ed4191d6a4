/*
 * Loads a question list from the "Questions" JSON text resource and returns random entries from
 * it. ReadData must be called before GetRandomQuestion.
 */
using System;
using UnityEngine;
using Random = UnityEngine.Random;

public static class QuestionsService
{
    private static QuestionList QuestionList { get; set; }

    public static void ReadData()
    {
        QuestionList = JsonUtility.FromJson<QuestionList>(Resources.Load<TextAsset>("Questions").text);
    }

    public static Question GetRandomQuestion()
    {
        // The integer Random.Range excludes its maximum, giving an index from 0 to Count-1.
        int randomInt = Random.Range(0, QuestionList.Questions.Count);
        return QuestionList.Questions[randomInt];
    }
}
