<%@ ServiceHost Language="C#" Service="${settings}.Services.${classNameCapit}" %>
