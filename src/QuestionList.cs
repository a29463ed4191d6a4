/*
 * Shapes for question JSON: a list of questions, each holding its text.
 */
using System;
using System.Collections.Generic;

[Serializable]
public class QuestionList
{
    public List<Question> Questions;
}

[Serializable]
public class Question
{
    public string Text;
}
